namespace My.Reading.DesignPatterns.MazeGame
{
    public class MazeGame
    {
        public MazeGame()
        {
        }

        /// <summary>
        /// Builds two rooms, 1 and 2, sharing one door: east of room 1, west of room 2.
        /// </summary>
        public Maze CreateMaze()
        {
            Maze maze = new Maze();

            Room ro1 = new Room(1);
            Room ro2 = new Room(2);

            // The same Door instance is set on both rooms so they stay joined through one object.
            Door the_door = new Door(ro1, ro2);

            maze.AddRoom(ro1);
            maze.AddRoom(ro2);

            ro1.SetSide(Direction.North, new Wall());
            ro1.SetSide(Direction.East, the_door);
            ro1.SetSide(Direction.South, new Wall());
            ro1.SetSide(Direction.West, new Wall());

            ro2.SetSide(Direction.North, new Wall());
            ro2.SetSide(Direction.East, new Wall());
            ro2.SetSide(Direction.South, new Wall());
            ro2.SetSide(Direction.West, the_door);

            return (maze);
        }
    }
}
