// The host's part, which the engine's player does in a real build: it starts the game at scene 0
// and turns each typed line into one frame: a button press, a pointer drag, or a look at the scene.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Start();
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null) Run(line);
        if (Engine.quit) Console.WriteLine("quit");
    }

    /// <summary>Starts the game afresh at scene 0, as the player does.</summary>
    public static void Start()
    {
        Engine.Reset();
        Scenes.Register();
        Application.LoadLevel(0);
        Engine.EndFrame();
    }

    /// <summary>
    /// Runs one command as one frame: "OBJECT METHOD [ARGUMENT]", "drag OBJECT X,Y [X,Y ...]" or
    /// "show [OBJECT]".
    /// </summary>
    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        try
        {
            if (words[0] == "show") Show(words.Skip(1).FirstOrDefault());
            else if (words[0] == "drag" && words.Length > 2) Drag(words[1], words.Skip(2).Select(Point).ToArray());
            else if (words.Length > 1) Press(words[0], words[1], words.Skip(2).FirstOrDefault());
            else Console.WriteLine("unknown command: " + line);
        }
        catch (FormatException e)
        {
            Console.WriteLine(e.Message);
        }
        Engine.EndFrame();
    }

    static GameObject Target(string name)
    {
        GameObject target = GameObject.Find(name);
        if (target == null) Console.WriteLine("no active object " + name);
        return target;
    }

    /// <summary>Sends the message to the object, its argument converted to the method's parameter type.</summary>
    static void Press(string objectName, string method, string argument)
    {
        GameObject target = Target(objectName);
        if (target == null) return;
        MethodInfo info = target.GetComponents<MonoBehaviour>()
            .Select(s => s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            .FirstOrDefault(m => m != null);
        if (info == null)
        {
            Console.WriteLine(objectName + " has no method " + method);
            return;
        }
        ParameterInfo parameter = info.GetParameters().FirstOrDefault();
        target.SendMessage(method, parameter == null || argument == null ? null
            : Convert.ChangeType(argument, parameter.ParameterType, CultureInfo.InvariantCulture));
    }

    static Vector3 Point(string text)
    {
        float[] xy = text.Split(',').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
        return new Vector3(xy[0], xy[1], 0);
    }

    /// <summary>Pointer down at the first point, a drag step at each point, up at the last, as the engine does on a collider.</summary>
    static void Drag(string objectName, Vector3[] points)
    {
        GameObject target = Target(objectName);
        if (target == null) return;
        if (ColliderState(target) != "on")
        {
            Console.WriteLine(objectName + " has no enabled collider");
            return;
        }
        Input.mousePosition = points[0];
        target.SendMessage("OnMouseDown", null, SendMessageOptions.DontRequireReceiver);
        foreach (Vector3 point in points)
        {
            Input.mousePosition = point;
            target.SendMessage("OnMouseDrag", null, SendMessageOptions.DontRequireReceiver);
        }
        target.SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
    }

    static string ColliderState(GameObject g)
    {
        Collider collider = g.GetComponent<Collider>();
        Collider2D collider2D = g.GetComponent<Collider2D>();
        if (collider == null && collider2D == null) return null;
        return collider != null && collider.enabled || collider2D != null && collider2D.enabled ? "on" : "off";
    }

    static void Show(string name)
    {
        if (name == null)
        {
            foreach (GameObject root in Engine.Roots) Show(root.transform, "");
            return;
        }
        GameObject target = Target(name);
        if (target != null) Show(target.transform, "");
    }

    /// <summary>One line an object, its children indented below it.</summary>
    static void Show(Transform t, string indent)
    {
        GameObject g = t.gameObject;
        string line = indent + g.name + (g.activeSelf ? "" : " (inactive)");
        SpriteRenderer renderer = g.GetComponent<SpriteRenderer>();
        Image image = g.GetComponent<Image>();
        if (renderer != null) line += " sprite=" + (renderer.sprite ? renderer.sprite.name : "none") + " order=" + renderer.sortingOrder;
        if (image != null) line += " sprite=" + (image.sprite ? image.sprite.name : "none");
        line += " at " + t.position + " scale " + t.localScale;
        if (ColliderState(g) != null) line += " collider " + ColliderState(g);
        if (g.tag != "Untagged") line += " tag " + g.tag;
        Console.WriteLine(line);
        for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), indent + "  ");
    }
}
