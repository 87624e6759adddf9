/*
 * A solid room side: Enter does nothing, and ShowSelfInformation prints a fixed line.
 */
using System;

namespace My.Reading.DesignPatterns.MazeGame
{
    public class Wall:MapSite
    {
        public Wall()
        {
        }

        public override void Enter()
        {
        }

        public override void ShowSelfInformation()
        {
            Console.WriteLine("I am the normal wall in namespace MazeGame!");
        }
    }
}
