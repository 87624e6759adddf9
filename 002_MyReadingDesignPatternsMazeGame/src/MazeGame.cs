/*
 * Builds a fixed two-room maze. Room 1 and room 2 are walled on every side except room 1's East
 * and room 2's West, which share one Door.
 */
namespace My.Reading.DesignPatterns.MazeGame
{
    public class MazeGame
    {
        public MazeGame()
        {
        }

        public Maze CreateMaze()
        {
            Maze maze = new Maze();

            Room r1 = new Room(1);
            Room r2 = new Room(2);

            // The same Door object becomes a side of both rooms, linking them.
            Door theDoor = new Door(r1, r2);

            maze.AddRoom(r1);
            maze.AddRoom(r2);

            r1.SetSide(Direction.North, new Wall());
            r1.SetSide(Direction.East, theDoor);
            r1.SetSide(Direction.South, new Wall());
            r1.SetSide(Direction.West, new Wall());

            r2.SetSide(Direction.North, new Wall());
            r2.SetSide(Direction.East, new Wall());
            r2.SetSide(Direction.South, new Wall());
            r2.SetSide(Direction.West, theDoor);

            return (maze);
        }
    }
}
