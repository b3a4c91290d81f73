// The engine's part for the example: plays a scene from commands on standard input, one a line, until EOF or Application.Quit.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length > 1)
        {
            string[] size = args[1].Split('x');
            Screen.width = int.Parse(size[0]);
            Screen.height = int.Parse(size[1]);
        }
        Player.Start(args.Length > 0 ? args[0] : "Start");
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (!line.TrimStart().StartsWith("#"))
                Player.Run(line);
        }
    }
}
