/*
 * Fixes one two-room layout and asks a MazeFactory for every part. The factory passed in decides
 * which room, wall and door types the maze holds, while the arrangement stays the same.
 */
using My.Reading.DesignPatterns.MazeGame;

namespace My.Reading.DesignPatterns.AbstractFactory
{
    public class MazeGame
    {
        //一个迷宫游戏，你在游戏中需要创建迷宫和迷宫中的相关对象，一下操作是繁琐的，并且有可能很灵活，就有许多不同的组合
        //我们需要建立一套模式，使得构造迷宫或者其中的部件比较简单
        //其中客户端Client:只需要调用游戏类MazeGame就可以create maze and walls
        //如果将创建迷宫和墙的方法都写在游戏类MazeGame中，不利于后期的扩展，如果你想实现该游戏的另外一个版本，你需要改变创建迷宫中对象的规则
        //所以我们为游戏类MazeGame定义一个MazeFactory(抽象类，工厂类，同时也是一个抽象工厂类AbstractFactory)

        public MazeGame()
        {
        }

        // 若更换算法，可以继承 MazeFactory
        public Maze CreateMaze(MazeFactory factory)
        {
            Maze aMaze = factory.MakeMaze();
            Room r1 = factory.MakeRoom(1);
            Room r2 = factory.MakeRoom(2);
            // The door is made after both rooms because MakeDoor needs them. One instance is
            // shared, so r1's East side and r2's West side point to the same door.
            Door theDoor = factory.MakeDoor(r1, r2);

            aMaze.AddRoom(r1);
            aMaze.AddRoom(r2);

            // Each MakeWall call yields a separate wall, six in total for the two rooms.
            r1.SetSide(Direction.North, factory.MakeWall());
            r1.SetSide(Direction.East, theDoor);
            r1.SetSide(Direction.South, factory.MakeWall());
            r1.SetSide(Direction.West, factory.MakeWall());

            r2.SetSide(Direction.North, factory.MakeWall());
            r2.SetSide(Direction.East, factory.MakeWall());
            r2.SetSide(Direction.South, factory.MakeWall());
            r2.SetSide(Direction.West, theDoor);

            return aMaze;
        }
    }
}
