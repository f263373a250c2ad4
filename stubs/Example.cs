// Does the Unity player's part: spawns the avatars, runs a frame per typed line.
using System;
using System.Linq;
using UnityEngine;

static class Example
{
    public static void Main()
    {
        var players = new[] { true, false }.Select(own => new TestPlayer { hasAuthority = own, components = new[] { new SpriteRenderer() } }).ToArray();
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            Input.frame = line;
            foreach (var player in players) { player.SendMessage("Update"); }
            Console.WriteLine(string.Join(" | ", players.Select(p => p.transform.position + " " + p.GetComponent<SpriteRenderer>().color)));
        }
    }
}
