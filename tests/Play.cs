using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the example's game afresh and plays it by typed commands.</summary>
public abstract class Play
{
    protected readonly StringWriter output = new StringWriter();

    protected Play()
    {
        Console.SetOut(output);
        Program.Start();
    }

    protected static void Run(params string[] commands)
    {
        foreach (string command in commands) Program.Run(command);
    }

    protected static GameObject Find(string name) => GameObject.Find(name);

    protected static string Sprite(string name)
    {
        GameObject g = Find(name);
        Sprite sprite = g.GetComponent<SpriteRenderer>() != null ? g.GetComponent<SpriteRenderer>().sprite : g.GetComponent<Image>().sprite;
        return sprite ? sprite.name : null;
    }

    protected static GameObject[] Children(string name) =>
        Enumerable.Range(0, Find(name).transform.childCount).Select(i => Find(name).transform.GetChild(i).gameObject).ToArray();

    protected static void At(GameObject g, float x, float y)
    {
        Assert.Equal(x, g.transform.position.x, 3);
        Assert.Equal(y, g.transform.position.y, 3);
    }
}
