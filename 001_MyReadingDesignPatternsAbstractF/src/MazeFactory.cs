/*
 * A default factory whose virtual Make methods each return a new plain maze part. Subclasses
 * override only the methods for the parts they replace.
 */
using My.Reading.DesignPatterns.MazeGame;

namespace My.Reading.DesignPatterns.AbstractFactory
{
    public class MazeFactory
    {
        // 迷宫工厂类，用于创建迷宫中的所有对象
        public MazeFactory()
        { }

        public virtual Maze MakeMaze()
        {
            return new Maze();
        }

        public virtual Room MakeRoom(int roomNo)
        {
            return new Room(roomNo);
        }

        public virtual Wall MakeWall()
        {
            return new Wall();
        }

        /// <summary>
        /// Receives both rooms the door joins. CreateMaze then places this single door on both of
        /// those rooms.
        /// </summary>
        public virtual Door MakeDoor(Room r1, Room r2)
        {
            return new Door(r1, r2);
        }
    }
}
