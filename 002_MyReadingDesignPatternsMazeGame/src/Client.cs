/*
 * Builds the maze through MazeGame and prints its room count. Then, for each room number from 1 to
 * Count, it looks the room up and prints the room's own description and those of its four sides.
 */
using System;

namespace My.Reading.DesignPatterns.MazeGame
{
    public class Client
    {
        public static void Main()
        {
            MazeGame mazeGame = new MazeGame();
            Maze maze = mazeGame.CreateMaze();
            Console.WriteLine("There are {0} rooms in the maze.\n", maze.Count);

            Room room;
            // This walks the numbers 1 to Count, which match the rooms only because CreateMaze
            // numbers them 1 and 2.
            for (int i = 1; i <= maze.Count; i++)
            {
                room = maze.RoomNo(i);

                Console.Write("I am room No.{0}. ", room.RoomNo);
                room.ShowSelfInformation();
                Console.Write("North: ");
                // GetSide returns null for a side that was never set, so every room needs all four
                // sides assigned.
                room.GetSide(Direction.North).ShowSelfInformation();
                Console.Write("South: ");
                room.GetSide(Direction.South).ShowSelfInformation();
                Console.Write("East: ");
                room.GetSide(Direction.East).ShowSelfInformation();
                Console.Write("West: ");
                room.GetSide(Direction.West).ShowSelfInformation();
                Console.WriteLine();
            }

            // Blocks until a line is read.
            Console.ReadLine();
        }
    }
}
