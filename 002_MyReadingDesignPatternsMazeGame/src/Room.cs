/*
 * A numbered room whose four sides are kept in an array. GetSide and SetSide translate a Direction
 * into an array slot.
 */
using System;

namespace My.Reading.DesignPatterns.MazeGame
{
    public class Room:MapSite
    {
        private int roomNo;
        /// <summary>
        /// The slots are North 0, East 1, South 2, West 3, which differs from Direction's declared
        /// order, so indexes must go through the switches. Unset sides stay null.
        /// </summary>
        private MapSite[] sides=new MapSite[4];

        public Room(int roomNo)
        {
            this.roomNo = roomNo;
        }

        public int RoomNo
        {
            get
            {
                return(roomNo);
            }
        }

        /// <summary>
        /// Returns null for a side never set, or for a Direction value outside the four named ones.
        /// </summary>
        public MapSite GetSide(Direction direction)
        {
            switch(direction)
            {
                case Direction.North:
                    return(sides[0]);
                case Direction.East:
                    return(sides[1]);
                case Direction.South:
                    return(sides[2]);
                case Direction.West:
                    return(sides[3]);
                default :
                    return(null);
            }
        }

        /// <summary>
        /// Replaces any earlier side in that slot. A Direction value outside the four named ones
        /// changes nothing.
        /// </summary>
        public void SetSide(Direction direction,MapSite mapSite)
        {
            switch (direction)
            {
                case Direction.North:
                    sides[0]=mapSite;
                    break;
                case Direction.East:
                    sides[1] = mapSite;
                    break;
                case Direction.South:
                    sides[2] = mapSite;
                    break;
                case Direction.West:
                    sides[3] = mapSite;
                    break;
            }
        }

        public override void Enter()
        {
        }

        public override void ShowSelfInformation()
        {
            Console.WriteLine("I am the normal room in namespace MazeGame!");
        }
    }
}
