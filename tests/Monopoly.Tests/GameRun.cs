using System;
using System.IO;
using System.Linq;
using System.Threading;
using GameServers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The engine stand-in and the game's singletons are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helper: the real game from the bootstrap scene Main on the engine stand-in, against the server
/// stand-in started in-process on a free loopback port, with a fresh persistent-data folder.
/// </summary>
sealed class GameRun : IDisposable
{
    public readonly Server Server;
    public readonly string DataPath;
    readonly bool mOwnServer;

    public GameRun(Server server = null, string dataPath = null)
    {
        mOwnServer = server == null;
        Server = server ?? Server.Start(0);
        DataPath = dataPath ?? Directory.CreateTempSubdirectory("monopoly").FullName;
        Environment.SetEnvironmentVariable("MONOPOLY_DATA", DataPath);
        // A new start of the program: no singleton survives from an earlier run.
        foreach (Type t in typeof(Main).Assembly.GetTypes())
            if (t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(Singleton<>))
                t.BaseType.GetField("mInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        // The client reads the login server's address from its StreamingAssets copy beside the tests.
        File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "Config.xml"),
            "<Config><ip>127.0.0.1</ip><port>" + Server.LoginPort + "</port></Config>");
        Host.Start("Main");
    }

    public const string WaitBox = "Main/UIRoot/SecondaryCanvas/UIWaitMsg(Clone)";
    public const string Login = "Main/UIRoot/UI_Canvas/UI_Login_1(Clone)";
    public const string Hall = "Main/UIRoot/UI_Canvas/UI_Gamelobby(Clone)";

    /// <summary>A new user's way in: device login, random name, create the role; returns when the hall shows.</summary>
    public void EnterHall()
    {
        Until(() => Server.Received.Count > 0 && Find(WaitBox) == null);
        Assert.Equal("BtyFacility", Selected.name);
        Press(KeyCode.Return);
        Until(() => Find(Login + "/UI_CreateRole") != null);
        Press(KeyCode.Return);
        Until(() => Text(Login + "/UI_CreateRole/InputName/Text_Name") != "");
        Press(KeyCode.DownArrow);
        Press(KeyCode.DownArrow);
        Press(KeyCode.Return);
        Until(() => Find(Hall) != null);
    }

    /// <summary>From a new user's hall: the task popup's OK, the first-time hint closed, then free match, whose first press offers the tutorial.</summary>
    public void PressFreeMatch()
    {
        EnterHall();
        Until(() => Find(Hall + "/UI_Task") != null);
        Wait(3);
        Press(KeyCode.Return);
        Wait(3);
        Press(KeyCode.UpArrow);
        Press(KeyCode.Return);
    }

    /// <summary>Runs frames until the condition holds; fails after the given real time.</summary>
    public void Until(Func<bool> condition, double seconds = 10)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            Assert.True(DateTime.Now < end, "timed out\n" + Screen());
            Frame();
        }
    }

    /// <summary>Runs frames for the given game time.</summary>
    public void Wait(double seconds)
    {
        for (double t = 0; t < seconds; t += 0.05) Frame();
    }

    void Frame()
    {
        Thread.Sleep(2);
        Host.Step(0.05f);
    }

    /// <summary>The remote's key: down for one frame, up the next.</summary>
    public void Press(KeyCode key)
    {
        Host.Press(key);
        Frame();
        Host.Release(key);
        Frame();
    }

    /// <summary>The active object at this path, or null.</summary>
    public GameObject Find(string path) { return GameObject.Find(path); }

    public string Text(string path) { return Find(path).GetComponent<Text>().text; }

    public GameObject Selected { get { return EventSystem.current.currentSelectedGameObject; } }

    /// <summary>The names of the active objects under Main/UIRoot, for failure messages.</summary>
    public string Screen()
    {
        GameObject root = Find("Main/UIRoot");
        return root == null ? "" : string.Join("\n", root.GetComponentsInChildren<Transform>().Select(t => t.name));
    }

    public void Dispose()
    {
        Host.Quit();
        // Tear Main down now, while this run's data folder and singletons hold: its OnDisables save the
        // tutorial flags, which must not land in the next run's fresh folder.
        UnityEngine.Object.Destroy(Find("Main"));
        Frame();
        if (mOwnServer) Server.Stop();
    }
}
