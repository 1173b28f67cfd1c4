// The start: plays the engine's part. Loads the first scene (or the one named as argument), runs frames and reads
// commands on standard input, one a line (see README).
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        SceneTable.Register();
        Engine.Start(args.Length > 0 ? args[0] : "LauncherScene");
        // Half a second passes before a person's first command, as in the engine's player.
        Engine.RunFrames(30);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            // A mistyped command is answered with its reason; the game goes on.
            try
            {
                if (!Commands.Run(line, Console.Out))
                    break;
            }
            catch (Exception e)
            {
                Console.WriteLine((e.InnerException ?? e).Message);
            }
        }
        return 0;
    }
}
