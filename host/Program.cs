// Plays the Unity player's part: the scene is one object carrying the Starter script, and the
// stand-in's player reads one command a line from the standard input.
using System;
using UnityEngine;
using UnityEngine.Stand_In;

namespace Host
{
    internal static class Program
    {
        private static void Main()
        {
            Player Player_Reference = new Player(() => new GameObject("Starter").AddComponent<Assets.GameObjects.Starter.Script>());
            Player_Reference.Run(Console.In, Console.Out);
        }
    }
}
