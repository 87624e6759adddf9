namespace My.Reading.DesignPatterns.MazeGame
{
    /// <summary>
    /// Common base for anything that can bound a room: rooms, walls and doors.
    /// </summary>
    public abstract class MapSite
    {
        public abstract void Enter();

        /// <summary>
        /// Show self information.
        /// </summary>
        public abstract void ShowSelfInformation();
    }
}
