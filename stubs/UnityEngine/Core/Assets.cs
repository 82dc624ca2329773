// Stand-in for the Unity engine: assets (Resources, Sprite, Texture2D, AudioClip, Material, TextAsset), scenes, AsyncOperation, WWW and the host API.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public sealed class Texture2D : Texture
    {
        Color32[] pixels;
        public Texture2D(int width, int height) { this.width = width; this.height = height; pixels = new Color32[width * height]; }
        public void SetPixels32(Color32[] colors) { pixels = (Color32[])colors.Clone(); }
        public void Apply() { }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, name = texture != null ? texture.name : "" };
        }
    }

    public sealed class AudioClip : Object
    {
        public float length { get { return 1f; } }
    }

    public class Material : Object
    {
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
        public byte[] bytes { get; internal set; }
    }

    /// <summary>Prefabs are view descriptions under Assets/Resources; art and sound are blank placeholders named after the path's last part.</summary>
    public sealed class Resources
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        internal static void ClearCache() { cache.Clear(); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + "|" + path;
            if (cache.TryGetValue(key, out Object o)) return o;
            o = LoadNew(path, systemTypeInstance);
            if (o != null) cache[key] = o;
            return o;
        }

        static Object LoadNew(string path, Type type)
        {
            string file = Path.Combine(Application.dataPath, "Resources", path);
            if (type == typeof(GameObject) && File.Exists(file + ".txt")) return ViewLoader.LoadPrefab(file + ".txt");
            if (type == typeof(Object) && File.Exists(file + ".txt")) return Load(path, typeof(GameObject));
            // An untyped load finds its type from the asset file: a blank .wav placeholder is an AudioClip.
            if (type == typeof(Object) && File.Exists(file + ".wav")) return Placeholder(typeof(AudioClip), Path.GetFileName(path));
            if (type == typeof(TextAsset))
            {
                string dir = Path.GetDirectoryName(file);
                if (!Directory.Exists(dir)) return null;
                foreach (string f in Directory.GetFiles(dir, Path.GetFileName(file) + ".*"))
                {
                    byte[] bytes = File.ReadAllBytes(f);
                    return new TextAsset { name = Path.GetFileName(path), bytes = bytes, text = Encoding.UTF8.GetString(bytes) };
                }
                return null;
            }
            return Placeholder(type, Path.GetFileName(path));
        }

        internal static Object Placeholder(Type type, string name)
        {
            Object o;
            if (type == typeof(Sprite)) o = Sprite.Create(new Texture2D(2, 2) { name = name }, new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
            else if (type == typeof(Texture) || type == typeof(Texture2D)) o = new Texture2D(2, 2);
            else if (type == typeof(AudioClip)) o = new AudioClip();
            else if (type == typeof(Material)) o = new Material();
            else return null;
            o.name = name;
            return o;
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; private set; }
        public float progress { get; private set; }
        internal void Finish() { progress = 1; isDone = true; }
    }

    /// <summary>Downloads file:// and http:// URLs in the background; done on a later frame.</summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient http = new HttpClient();
        readonly Task<byte[]> task;
        readonly string url;

        public WWW(string url)
        {
            this.url = url;
            task = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)
                ? Task.Run(() => File.ReadAllBytes(new Uri(url).LocalPath))
                : http.GetByteArrayAsync(url);
        }

        public override bool keepWaiting { get { return !isDone; } }
        public bool isDone { get { return task.IsCompleted; } }
        public string error
        {
            get { return !task.IsCompleted || task.Status == TaskStatus.RanToCompletion ? null : task.Exception?.GetBaseException().Message ?? "cancelled"; }
        }
        public byte[] bytes { get { return isDone && error == null ? task.Result : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        public Texture2D texture
        {
            get { return new Texture2D(2, 2) { name = Path.GetFileNameWithoutExtension(new Uri(url).AbsolutePath) }; }
        }
        public void Dispose() { }
    }

    /// <summary>The host's side of the engine: the player and the tests drive frames and keys through it.</summary>
    public static class Host
    {
        /// <summary>Clears every object, timer, key and cached prefab, then loads the scene synchronously (Awake/OnEnable run).</summary>
        public static void Start(string scene)
        {
            Engine.Reset();
            QuitRequested = false;
            Engine.LoadScene(scene);
        }

        /// <summary>Runs one frame: scene loads, Start, FixedUpdate, Update, coroutines, LateUpdate, end of frame, Destroy.</summary>
        public static void Step(float deltaTime) { Engine.Step(deltaTime); }

        /// <summary>The key goes down; Input.GetKeyDown sees it during the next frame, GetKey until Release.</summary>
        public static void Press(KeyCode key) { Input.Press(key); }
        /// <summary>The key goes up; Input.GetKeyUp sees it during the next frame.</summary>
        public static void Release(KeyCode key) { Input.Release(key); }

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Sends OnApplicationQuit to every active behaviour.</summary>
        public static void Quit() { Engine.Broadcast("OnApplicationQuit"); }

        /// <summary>Exceptions thrown by the game's messages and coroutines (Unity logs them and goes on).</summary>
        public static IReadOnlyList<Exception> Errors { get { return Engine.errors; } }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    /// <summary>Scenes are view descriptions under Assets/Scenes; loads are single mode and keep DontDestroyOnLoad objects.</summary>
    public class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation();
            Engine.QueueLoad(sceneName, op);
            return op;
        }
        public static void LoadScene(string sceneName) { Engine.QueueLoad(sceneName, new AsyncOperation()); }
        public static Scene GetActiveScene() { return new Scene { name = Engine.ActiveScene.name }; }
    }
}
