/*
 * Builds a 24-by-24 grid of sprite renderers with a 50-shade red palette, runs its private Awake
 * by reflection, then prints the grid once a second for ten frames.
 */
using System.Reflection;
using UnityEngine;

var war = Program.Scene();
var left = war.pixels[0].color;
for (int frame = 0; frame < 10; frame++)
{
    foreach (var row in war.pixels.Chunk(24))
    {
        Console.WriteLine(string.Concat(row.Select(p => p.color == left ? '#' : '.')));
    }
    Console.WriteLine();
    Thread.Sleep(1000);
}

public partial class Program
{
    public static pixelWars Scene()
    {
        var war = new pixelWars();
        war.pixels = Enumerable.Range(0, 576).Select(i => new SpriteRenderer()).ToArray();
        // Column i % 24 decides the half: index 30 is column 6, so left.
        war.leftHalf = war.pixels.Where((p, i) => i % 24 < 12).ToArray();
        war.rightHalf = war.pixels.Where((p, i) => i % 24 >= 12).ToArray();
        war.colors = Enumerable.Range(0, 50).Select(c => new Color(c / 49f, 0, 0)).ToArray();
        typeof(pixelWars).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(war, null);
        return war;
    }
}
