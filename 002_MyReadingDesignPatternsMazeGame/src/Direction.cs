/*
 * Four compass directions, which Room maps onto its side slots.
 */
namespace My.Reading.DesignPatterns.MazeGame
{
    public enum Direction
    {
        North,
        South,
        East,
        West
    }
}
