/*
 * Holds rooms in insertion order and finds a room by its number with a linear scan.
 */
using System;
using System.Collections;

namespace My.Reading.DesignPatterns.MazeGame
{
    public class Maze
    {
        private ArrayList rooms = new ArrayList();

        public Maze()
        {
        }

        public int Count
        {
            get
            {
                return(rooms.Count);
            }
        }

        public void AddRoom(Room room)
        {
            rooms.Add(room);
        }

        /// <summary>
        /// Returns the first added room whose RoomNo matches, or null if none does, so with
        /// duplicate numbers the earlier room wins.
        /// </summary>
        public Room RoomNo(int roomNo)
        {
            Room room=null;

            for (int i = 0; i < rooms.Count;i++ )
            {
                room = rooms[i] as Room;
                if (room.RoomNo == roomNo)
                {
                    return room;
                }
            }

            return null;
        }
    }
}
