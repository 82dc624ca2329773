// Stand-in for the Unity engine: the runtime core (scenes, lifecycle messages, coroutines, frame loop).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal sealed class SceneData { public string name; public SceneData(string n) { name = n; } }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static SceneData ActiveScene = new SceneData("");
        internal static readonly SceneData Ddol = new SceneData("DontDestroyOnLoad");
        internal static readonly List<Exception> errors = new List<Exception>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Action> endOfFrame = new List<Action>();
        internal enum Phase { Fixed, Update, EndOfFrame }
        static Phase phase = Phase.Update;

        internal static void Reset()
        {
            foreach (GameObject go in roots.ToArray()) DestroyNow(go);
            roots.Clear();
            pendingDestroy.Clear();
            pendingLoads.Clear();
            coroutines.Clear();
            phase = Phase.Update;
            endOfFrame.Clear();
            errors.Clear();
            ActiveScene = new SceneData("");
            Time.Reset();
            Input.Reset();
            Resources.ClearCache();
            PlayerPrefs.Reset();
        }

        internal static IEnumerable<GameObject> Subtree(GameObject go)
        {
            yield return go;
            foreach (Transform c in go.transform.children.ToArray())
                foreach (GameObject d in Subtree(c.gameObject)) yield return d;
        }

        internal static void SetScene(GameObject go, SceneData scene)
        {
            foreach (GameObject d in Subtree(go)) d.scene = scene;
        }

        internal static void DontDestroyOnLoad(GameObject root)
        {
            if (root.scene == null) return;
            SetScene(root, Ddol);
        }

        // ---------- components and lifecycle ----------

        internal static Component NewComponent(Type type, GameObject go)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return go.transform;
            Component c = (Component)Activator.CreateInstance(type, true);
            c.mGameObject = go;
            return c;
        }

        /// <summary>Brings every behaviour below go in line with its active/enabled state: Awake, OnEnable, OnDisable.</summary>
        internal static void Refresh(GameObject go, bool subtree = true)
        {
            foreach (GameObject g in subtree ? Subtree(go) : new[] { go })
            {
                foreach (Component c in g.components.ToArray())
                {
                    if (!(c is MonoBehaviour mb) || mb.destroyed || !g.components.Contains(c)) continue;
                    if (!mb.awoken && g.activeInHierarchy)
                    {
                        mb.awoken = true;
                        Send(mb, "Awake");
                    }
                    bool on = g.activeInHierarchy && mb.enabled && !mb.destroyed;
                    if (on && !mb.onEnabled && mb.awoken)
                    {
                        mb.onEnabled = true;
                        Send(mb, "OnEnable");
                    }
                    else if (!on && mb.onEnabled)
                    {
                        mb.onEnabled = false;
                        Send(mb, "OnDisable");
                    }
                }
                if (!g.activeInHierarchy) StopCoroutines(co => co.owner.mGameObject == g);
            }
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.IsGenericMethod) { m = mi; if (mi.GetParameters().Length == 0) break; }
            methods[(type, name)] = m;
            return m;
        }

        /// <summary>Calls a message by name (private methods included); an IEnumerator result runs as a coroutine.</summary>
        internal static void Send(MonoBehaviour mb, string name, object arg = null, bool withArg = false)
        {
            MethodInfo m = FindMethod(mb.GetType(), name);
            if (m == null) return;
            try
            {
                object r = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { withArg ? arg : Default(m.GetParameters()[0].ParameterType) });
                if (r is IEnumerator e && mb.gameObject.activeInHierarchy) StartCoroutine(mb, e, null);
            }
            catch (TargetInvocationException ex) { LogException(ex.InnerException); }
        }
        static object Default(Type t) { return t.IsValueType ? Activator.CreateInstance(t) : null; }

        internal static void LogException(Exception ex)
        {
            errors.Add(ex);
            Console.Error.WriteLine(ex);
        }

        static List<MonoBehaviour> LiveBehaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject root in roots.ToArray())
                foreach (GameObject g in Subtree(root))
                    if (g.activeInHierarchy)
                        foreach (Component c in g.components)
                            if (c is MonoBehaviour mb && mb.enabled && !mb.destroyed) list.Add(mb);
            return list;
        }
        static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy; }

        internal static void Broadcast(string message)
        {
            foreach (MonoBehaviour mb in LiveBehaviours()) Send(mb, message);
        }

        // ---------- coroutines ----------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(Predicate<Coroutine> match)
        {
            foreach (Coroutine co in coroutines.ToArray()) if (match(co)) { co.done = true; coroutines.Remove(co); }
        }

        static void Advance(Coroutine co)
        {
            co.wait = null;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception ex) { LogException(ex); more = false; co.stack.Clear(); }
                if (!more)
                {
                    if (co.stack.Count > 0) co.stack.Pop();
                    if (co.stack.Count == 0) { co.done = true; coroutines.Remove(co); }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.wait = y;
                co.frame = Time.frameCount;
                co.phase = phase;
                if (y is WaitForSeconds w) co.until = Time.time + w.seconds;
                return;
            }
        }

        static bool Ready(Coroutine co, Phase now)
        {
            object y = co.wait;
            bool later = Time.frameCount > co.frame || co.phase < now;
            switch (y)
            {
                case WaitForFixedUpdate _: return now == Phase.Fixed && later;
                case WaitForEndOfFrame _: return now == Phase.EndOfFrame && later;
                case WaitForSeconds _: return now == Phase.Update && Time.frameCount > co.frame && Time.time >= co.until;
                case Coroutine other: return now == Phase.Update && other.done;
                case AsyncOperation op: return now == Phase.Update && op.isDone;
                default: return now == Phase.Update && Time.frameCount > co.frame;
            }
        }

        static void RunCoroutines(Phase now)
        {
            phase = now;
            foreach (Coroutine co in coroutines.ToArray())
                if (!co.done && Ready(co, now)) Advance(co);
        }

        // ---------- destroy, instantiate ----------

        internal static void QueueDestroy(Object obj) { if (!pendingDestroy.Contains(obj)) pendingDestroy.Add(obj); }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                List<GameObject> all = new List<GameObject>(Subtree(go));
                foreach (GameObject g in all)
                    foreach (Component c in g.components.ToArray()) Disable(c);
                foreach (GameObject g in all)
                    foreach (Component c in g.components.ToArray()) FinishDestroy(c);
                Transform t = go.transform;
                if (t.mParent != null) t.mParent.children.Remove(t);
                roots.Remove(go);
                foreach (GameObject g in all) g.destroyed = true;
            }
            else if (obj is Component c)
            {
                // Destroying a Transform here destroys its whole GameObject. Unity refuses instead
                // and logs an error that the Transform component may not be destroyed.
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                Disable(c);
                FinishDestroy(c);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }
        static void Disable(Component c)
        {
            if (c is MonoBehaviour mb && mb.onEnabled) { mb.onEnabled = false; Send(mb, "OnDisable"); }
        }
        static void FinishDestroy(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                StopCoroutines(co => co.owner == mb);
                if (mb.awoken) Send(mb, "OnDestroy");
            }
            c.destroyed = true;
        }

        internal static GameObject Instantiate(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(original, null, map);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
            SetScene(copy, ActiveScene);
            roots.Add(copy);
            Refresh(copy);
            return copy;
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name, null) { active = src.active, tag = src.tag };
            map[src] = go;
            Transform st = src.transform, t = go.transform;
            map[st] = t;
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            if (st is RectTransform sr && t is RectTransform r) { r.offsetMin = sr.offsetMin; r.offsetMax = sr.offsetMax; r.sizeDelta = sr.sizeDelta; }
            if (parent != null) { t.mParent = parent; parent.children.Add(t); }
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component nc = NewComponent(c.GetType(), go);
                go.components.Add(nc);
                if (c is Behaviour b) ((Behaviour)nc).enabled = b.enabled;
                map[c] = nc;
            }
            foreach (Transform child in st.children) CloneTree(child.gameObject, t, map);
            return go;
        }

        /// <summary>Copies the serialized fields (engine components: all plain fields), remapping references inside the copied tree.</summary>
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), false) || t.Assembly == typeof(Engine).Assembly;
                    // Fields of any other class type, such as a custom [Serializable] class, are
                    // skipped and keep whatever the new instance's constructor gave them. Unity
                    // deep-copies serializable class fields on Instantiate.
                    if (!serialized || !Copyable(f.FieldType)) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
                }
        }
        static bool Copyable(Type t)
        {
            if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return Copyable(t.GetElementType());
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Copyable(t.GetGenericArguments()[0]);
        }
        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (v is Array a)
            {
                Array na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                return na;
            }
            if (v is IList l && v.GetType().IsGenericType)
            {
                IList nl = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in l) nl.Add(CopyValue(e, map));
                return nl;
            }
            return v;
        }

        // ---------- scenes ----------

        static readonly List<(string name, AsyncOperation op)> pendingLoads = new List<(string, AsyncOperation)>();

        internal static void QueueLoad(string name, AsyncOperation op) { pendingLoads.Add((name, op)); }

        internal static void LoadScene(string name)
        {
            List<GameObject> built = ViewLoader.LoadScene(name);
            foreach (GameObject root in roots.ToArray())
                if (root.scene != Ddol) DestroyNow(root);
            ActiveScene = new SceneData(name);
            foreach (GameObject root in built) { SetScene(root, ActiveScene); roots.Add(root); }
            foreach (GameObject root in built) Refresh(root);
        }

        // ---------- the frame ----------

        internal static void Step(float deltaTime)
        {
            Time.BeginFrame(deltaTime);
            Input.BeginFrame();
            foreach (var load in pendingLoads.ToArray())
            {
                pendingLoads.Remove(load);
                try { LoadScene(load.name); } catch (Exception ex) { LogException(ex); }
                load.op.Finish();
            }
            foreach (MonoBehaviour mb in LiveBehaviours())
                if (!mb.started && Live(mb)) { mb.started = true; Send(mb, "Start"); }
            List<MonoBehaviour> live = LiveBehaviours();
            // FixedUpdate runs exactly once per Step, whatever deltaTime is. Unity runs it zero or
            // more times per frame on a fixed timestep.
            foreach (MonoBehaviour mb in live) if (mb.started && Live(mb)) Send(mb, "FixedUpdate");
            RunCoroutines(Phase.Fixed);
            foreach (MonoBehaviour mb in live) if (mb.started && Live(mb)) Send(mb, "Update");
            RunCoroutines(Phase.Update);
            foreach (MonoBehaviour mb in live) if (mb.started && Live(mb)) Send(mb, "LateUpdate");
            RunCoroutines(Phase.EndOfFrame);
            foreach (Action a in endOfFrame.ToArray()) a();
            while (pendingDestroy.Count > 0)
            {
                Object[] batch = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (Object o in batch) DestroyNow(o);
            }
            phase = Phase.Update;
            Input.EndFrame();
        }
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object wait;
        internal int frame;
        internal float until;
        internal Engine.Phase phase;
    }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
}
