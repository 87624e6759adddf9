/*
 * A door between two rooms. One instance is set as a side of both rooms, and Enter does nothing.
 */
using System;

namespace My.Reading.DesignPatterns.MazeGame
{
    public class Door:MapSite
    {
        private Room room1;
        private Room room2;
        private bool isOpen;

        public Door(Room room1, Room room2)
        {
            this.room1 = room1;
            this.room2 = room2;
        }

        public override void Enter()
        {
        }

        public override void ShowSelfInformation()
        {
            Console.WriteLine("I am the normal door in namespace MazeGame!");
        }
    }
}
