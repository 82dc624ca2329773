// Stand-in for the Unity engine: the per-frame work of the animation, physics and Android bridge stand-ins.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Runs at the end of each frame once something needs it; the engine's reset drops it and what was pending.</summary>
    internal static class FrameHooks
    {
        static readonly Action tick = Tick;
        internal static readonly List<(int frame, Action action)> later = new List<(int, Action)>();

        internal static void Ensure()
        {
            if (Engine.endOfFrame.Contains(tick)) return;
            later.Clear();
            Engine.endOfFrame.Add(tick);
        }

        /// <summary>Runs the action at the end of a later frame.</summary>
        internal static void Later(Action action)
        {
            Ensure();
            later.Add((Time.frameCount, action));
        }

        static void Tick()
        {
            List<Animator> animators = new List<Animator>();
            List<Collider> colliders = new List<Collider>();
            List<Rigidbody> bodies = new List<Rigidbody>();
            foreach (GameObject root in Engine.roots.ToArray())
                foreach (GameObject go in Engine.Subtree(root))
                {
                    if (!go.activeInHierarchy) continue;
                    animators.AddRange(go.GetComponents<Animator>());
                    colliders.AddRange(go.GetComponents<Collider>());
                    bodies.AddRange(go.GetComponents<Rigidbody>());
                }
            foreach (Animator a in animators) if (a.isActiveAndEnabled) a.Advance(Time.deltaTime);
            foreach (Rigidbody rb in bodies) rb.Move(Time.deltaTime);
            Collider.CheckTriggers(colliders);
            foreach (var item in later.ToArray())
                if (item.frame < Time.frameCount)
                {
                    later.Remove(item);
                    try { item.action(); } catch (Exception ex) { Engine.LogException(ex); }
                }
        }
    }
}
