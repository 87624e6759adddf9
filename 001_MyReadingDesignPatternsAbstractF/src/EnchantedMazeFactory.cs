/*
 * Subclasses MazeFactory to swap in enchanted rooms and spell-needing doors while inheriting
 * MakeMaze and MakeWall, so CreateMaze yields the same layout with different parts.
 */
using System;
using My.Reading.DesignPatterns.MazeGame;

namespace My.Reading.DesignPatterns.AbstractFactory
{
    public class EnchantedMazeFactory : MazeFactory
    {
        public EnchantedMazeFactory()
        { }

        // 重新定义工厂中创建对象的方法
        public override Room MakeRoom(int roomNo)
        {
            // CreateMaze calls this once per room, and the room number is passed unchanged to the
            // base Room constructor.
            return new EnchantedRoom(roomNo);
        }

        public override Door MakeDoor(Room r1, Room r2)
        {
            return new DoorNeedingSpell(r1, r2);
        }
    }

    public class DoorNeedingSpell : Door
    {
        public DoorNeedingSpell(Room r1, Room r2)
            : base(r1, r2)
        { }

        /// <summary>
        /// Prints its own line in place of the base door's output, which is how Client's output
        /// tells the two mazes apart.
        /// </summary>
        public override void ShowSelfInformation()
        {
            Console.WriteLine("I am the door that needs spell in namespace AbstractFactory!");
        }
    }

    public class EnchantedRoom : Room
    {
        public EnchantedRoom(int roomNo)
           : base(roomNo)
        { }

        public override void ShowSelfInformation()
        {
            Console.WriteLine("I am the enchanted room in namespace AbstractFactory!");
        }
    }

}
