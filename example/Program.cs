// The host's part: builds the scene, runs the player loop and takes typed commands, one a line.
using System;
using UnityEngine;

Game.Start();
Console.Write(Game.Screen());
for (string line; !Loop.quit && (line = Console.ReadLine()) != null;)
{
    if (line.Trim() == "quit") break;
    Console.WriteLine("> " + line);
    Console.Write(Game.Run(line));
}
