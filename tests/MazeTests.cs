/*
 * Tests for the two maze-building namespaces: the client tests run each program's Main with the
 * console redirected and compare the printed lines, and the layout tests build mazes through a
 * factory and inspect the rooms directly. RunMain captures the output, TwoRooms supplies the block
 * of lines both mazes share, and AssertLayout runs the same structural checks for each factory.
 */
using System;
using System.IO;
using My.Reading.DesignPatterns.AbstractFactory;
using My.Reading.DesignPatterns.MazeGame;
using Xunit;

namespace My.Reading.DesignPatterns.Tests
{
    // Both tests swap the console, so they stay in one class and never run in parallel.
    public class ClientTests
    {
        /// <summary>
        /// Every side except the door prints this text, even in the enchanted maze.
        /// </summary>
        private const string NormalWall = "I am the normal wall in namespace MazeGame!";

        /// <summary>
        /// Restores both console streams in finally, so a throwing Main cannot leave later tests
        /// writing into this StringWriter.
        /// </summary>
        private static string[] RunMain(Action main)
        {
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // Supplies one empty line, so a read from the console returns at once instead of
                // waiting.
                Console.SetIn(new StringReader("\n"));
                main();
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            // Output ends with a newline, so the split leaves a final empty element, which is why
            // each expected array ends with "".
            return output.ToString().Split('\n');
        }

        /// <summary>
        /// Twelve lines: room 1 with the door on East, room 2 with the same door on West, each
        /// followed by a blank line.
        /// </summary>
        private static string[] TwoRooms(string room, string door)
        {
            return new[]
            {
                "I am room No.1. " + room, "North: " + NormalWall, "South: " + NormalWall, "East: " + door, "West: " + NormalWall, "",
                "I am room No.2. " + room, "North: " + NormalWall, "South: " + NormalWall, "East: " + NormalWall, "West: " + door, ""
            };
        }

        [Fact]
        public void MazeGameClientPrintsEachRoomAndItsSides()
        {
            string[] expected =
            [
                "There are 2 rooms in the maze.", "",
                .. TwoRooms("I am the normal room in namespace MazeGame!", "I am the normal door in namespace MazeGame!"), ""
            ];
            Assert.Equal(expected, RunMain(MazeGame.Client.Main));
        }

        [Fact]
        public void AbstractFactoryClientPrintsTheNormalThenTheEnchantedMaze()
        {
            string[] expected =
            [
                "There are 2 rooms in the normal maze.", "",
                .. TwoRooms("I am the normal room in namespace MazeGame!", "I am the normal door in namespace MazeGame!"),
                "There are 2 rooms in the enchanted maze.", "",
                .. TwoRooms("I am the enchanted room in namespace AbstractFactory!", "I am the door that needs spell in namespace AbstractFactory!"), ""
            ];
            Assert.Equal(expected, RunMain(AbstractFactory.Client.Main));
        }
    }

    public class MazeTests
    {
        private static void AssertLayout(MazeFactory factory, Type doorType)
        {
            // The factory alone decides the kinds of room, wall and door that the shared
            // CreateMaze builds.
            Maze maze = new AbstractFactory.MazeGame().CreateMaze(factory);
            Room r1 = maze.RoomNo(1);
            Room r2 = maze.RoomNo(2);

            // IsType matches the exact type, so a subclass of the expected door or of Wall fails.
            Assert.IsType(doorType, r1.GetSide(Direction.East));
            // Reference equality: both rooms must hold one shared door object, not two equal ones.
            Assert.Same(r1.GetSide(Direction.East), r2.GetSide(Direction.West));
            foreach (Direction side in new[] { Direction.North, Direction.South, Direction.West })
            {
                Assert.IsType<Wall>(r1.GetSide(side));
            }
            foreach (Direction side in new[] { Direction.North, Direction.South, Direction.East })
            {
                Assert.IsType<Wall>(r2.GetSide(side));
            }
        }

        [Fact]
        public void CreateMazeSharesOneDoorOfTheFactorysKindAndKeepsPlainWalls()
        {
            AssertLayout(new MazeFactory(), typeof(Door));
            AssertLayout(new EnchantedMazeFactory(), typeof(DoorNeedingSpell));
        }

        [Fact]
        public void RoomNoReturnsNullForANumberNoRoomHas()
        {
            // Rooms are numbered from 1, so room 0 is looked up and not found.
            Assert.Null(new MazeGame.MazeGame().CreateMaze().RoomNo(0));
        }
    }
}
