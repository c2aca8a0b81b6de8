using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state (HoverCount, Counter, the scene): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A session of the example, as a user types it; Do returns what those lines printed.
class Game
{
    readonly StringWriter output = new StringWriter();
    readonly Session session;

    public Game(bool skull = false)
    {
        session = new Session(output);
        // skull.txt is read from the working directory.
        if (skull)
            session.Run(File.OpenText("skull.txt"));
    }

    public string Do(params string[] lines)
    {
        // Cleared first, so each call returns only what its own lines printed.
        output.GetStringBuilder().Clear();
        foreach (var line in lines)
            session.Do(line);
        return output.ToString();
    }

    public static Renderer Renderer(string name) => GameObject.Find(name).renderer;
    public static Collider Collider(string name) => GameObject.Find(name).collider;
}
