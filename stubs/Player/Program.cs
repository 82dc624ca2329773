// Stand-in for the Unity player: loads the bootstrap scene Main, runs frames in real time, turns typed keys into Input, prints the UI as text.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
    const double FrameTime = 1.0 / 30;
    static readonly Stopwatch clock = Stopwatch.StartNew();
    static readonly BlockingCollection<string> commands = new BlockingCollection<string>();
    static double last;

    static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        System.Reflection.Assembly.Load("Monopoly");
        bool piped = Console.IsInputRedirected;
        new Thread(piped ? (ThreadStart)ReadLines : ReadKeys) { IsBackground = true }.Start();

        Host.Start("Main");
        last = clock.Elapsed.TotalSeconds;
        string shown = null;
        double waitUntil = 0;
        while (!Host.QuitRequested)
        {
            if (clock.Elapsed.TotalSeconds < waitUntil || !commands.TryTake(out string command))
            {
                if (commands.IsCompleted && clock.Elapsed.TotalSeconds >= waitUntil) break;
                Frame();
            }
            else
            {
                string[] w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                switch (w.Length == 0 ? "" : w[0])
                {
                    case "": break;
                    case "up": Tap(KeyCode.UpArrow); break;
                    case "down": Tap(KeyCode.DownArrow); break;
                    case "left": Tap(KeyCode.LeftArrow); break;
                    case "right": Tap(KeyCode.RightArrow); break;
                    case "ok": Tap(KeyCode.Return); break;
                    case "back": Tap(KeyCode.Escape); break;
                    case "show": Console.Write(Show()); break;
                    case "wait":
                        double seconds;
                        if (w.Length > 1 && double.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                            waitUntil = clock.Elapsed.TotalSeconds + seconds;
                        else Console.Error.WriteLine("usage: wait N (seconds)");
                        break;
                    default: Console.Error.WriteLine("unknown command: " + command + " (up down left right ok back wait N show)"); break;
                }
            }
            // At a terminal the screen is printed whenever it changes.
            if (!piped && Time.frameCount % 15 == 0)
            {
                string screen = Show();
                if (screen != shown) Console.Write("----\n" + screen);
                shown = screen;
            }
        }
        Host.Quit();
        Environment.Exit(0);
    }

    /// <summary>One frame, paced to about 30 per second; deltaTime is the real time since the last frame.</summary>
    static void Frame()
    {
        double wait = last + FrameTime - clock.Elapsed.TotalSeconds;
        if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
        double now = clock.Elapsed.TotalSeconds;
        Host.Step((float)Math.Min(now - last, 0.333));
        last = now;
    }

    /// <summary>The key is down for one frame and up the next.</summary>
    static void Tap(KeyCode key)
    {
        // The key is reported down for a single frame and then released. Unity instead reports a
        // held keyboard key as down on every frame until it is let go.
        Host.Press(key);
        Frame();
        Host.Release(key);
        Frame();
    }

    static void ReadLines()
    {
        string line;
        while ((line = Console.ReadLine()) != null) commands.Add(line.Trim().ToLowerInvariant());
        commands.CompleteAdding();
    }

    static void ReadKeys()
    {
        while (true)
        {
            switch (Console.ReadKey(true).Key)
            {
                case ConsoleKey.UpArrow: commands.Add("up"); break;
                case ConsoleKey.DownArrow: commands.Add("down"); break;
                case ConsoleKey.LeftArrow: commands.Add("left"); break;
                case ConsoleKey.RightArrow: commands.Add("right"); break;
                case ConsoleKey.Enter: commands.Add("ok"); break;
                case ConsoleKey.Escape: commands.Add("back"); break;
            }
        }
    }

    /// <summary>The active objects under Main/UIRoot, indented, with each visible Text; the selected object is marked [*].</summary>
    static string Show()
    {
        StringBuilder b = new StringBuilder();
        GameObject root = GameObject.Find("Main/UIRoot");
        if (root == null) return "(no Main/UIRoot)\n";
        GameObject selected = EventSystem.current != null ? EventSystem.current.currentSelectedGameObject : null;
        Print(root.transform, 0, selected, b);
        return b.ToString();
    }

    static void Print(Transform t, int depth, GameObject selected, StringBuilder b)
    {
        if (!t.gameObject.activeSelf) return;
        b.Append(' ', depth * 2);
        if (selected != null && t.gameObject == selected) b.Append("[*] ");
        b.Append(t.name);
        Text text = t.GetComponent<Text>();
        if (text != null && text.enabled) b.Append(": \"").Append(text.text.Replace("\n", "\\n")).Append('"');
        b.Append('\n');
        foreach (Transform child in t) Print(child, depth + 1, selected, b);
    }
}
