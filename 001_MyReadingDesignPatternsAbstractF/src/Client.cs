/*
 * Builds two mazes from the same MazeGame layout, one with the plain MazeFactory and one with
 * EnchantedMazeFactory, then prints each room and its four sides. Only the factory passed to
 * CreateMaze differs between the two runs. The output differs because the parts each factory makes
 * override ShowSelfInformation.
 */
using System;
using My.Reading.DesignPatterns.MazeGame;

namespace My.Reading.DesignPatterns.AbstractFactory
{
    public class Client
    {
        // main method
        public static void Main()
        {
            MazeGame game = new MazeGame();
            MazeFactory factory = new MazeFactory();
            EnchantedMazeFactory eFactory = new EnchantedMazeFactory();

            Maze maze1 = game.CreateMaze(factory);
            Console.WriteLine("There are {0} rooms in the normal maze.\n",maze1.Count);
            for (int i = 0; i < maze1.Count;i++)
            {
                // The loop index starts at 0, but CreateMaze numbers its rooms from 1, hence i +
                // 1. With a Count of 2 this asks for rooms 1 and 2.
                Room room = maze1.RoomNo(i + 1);

                Console.Write("I am room No.{0}. ",room.RoomNo);
                room.ShowSelfInformation();
                Console.Write("North: ");
                room.GetSide(Direction.North).ShowSelfInformation();
                Console.Write("South: ");
                room.GetSide(Direction.South).ShowSelfInformation();
                Console.Write("East: ");
                room.GetSide(Direction.East).ShowSelfInformation();
                Console.Write("West: ");
                room.GetSide(Direction.West).ShowSelfInformation();

                Console.WriteLine();
            }

            // The layout is the same as before, but the rooms and the shared door now come from
            // the enchanted overrides, while the walls still come from the inherited MakeWall.
            Maze maze2 = game.CreateMaze(eFactory);
            Console.WriteLine("There are {0} rooms in the enchanted maze.\n", maze2.Count);
            for (int i = 0; i < maze2.Count; i++)
            {
                Room room = maze2.RoomNo(i + 1);

                Console.Write("I am room No.{0}. ", room.RoomNo);
                room.ShowSelfInformation();
                Console.Write("North: ");
                room.GetSide(Direction.North).ShowSelfInformation();
                Console.Write("South: ");
                room.GetSide(Direction.South).ShowSelfInformation();
                Console.Write("East: ");
                room.GetSide(Direction.East).ShowSelfInformation();
                Console.Write("West: ");
                room.GetSide(Direction.West).ShowSelfInformation();

                Console.WriteLine();
            }
            // Waits for Enter so the console output stays visible.
            Console.ReadLine();
        }
    }
}
