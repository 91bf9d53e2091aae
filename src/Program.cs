/*
 * Starts the program by passing the process command line to SingleInstanceController.Run.
 */
using System;

namespace panda_movie_player
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new SingleInstanceController().Run(Environment.GetCommandLineArgs());
        }
    }
}
