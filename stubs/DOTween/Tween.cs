// Stand-in for the DOTween plug-in: a tween, its OnComplete, and the hidden runner that advances tweens each frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Moves its target from the start to the end value over its duration (linear), then runs onComplete.
    /// </summary>
    public class Tween
    {
        internal UnityEngine.Object target;
        internal float duration, elapsed;
        internal Action<float> apply;
        internal TweenCallback onComplete;
        internal bool killed;

        internal Tween(UnityEngine.Object target, float duration, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            this.apply = apply;
            Core.TweenRunner.Add(this);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>
    /// Lives on a hidden object that survives scene loads and advances every tween by Time.deltaTime each frame.
    /// </summary>
    internal class TweenRunner : MonoBehaviour
    {
        static readonly List<Tween> sTweens = new List<Tween>();
        static TweenRunner sInstance;

        internal static void Add(Tween t)
        {
            if (sInstance == null)
            {
                GameObject go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                sInstance = go.AddComponent<TweenRunner>();
            }
            sTweens.Add(t);
        }

        void Update()
        {
            foreach (Tween t in sTweens.ToArray())
            {
                // A killed tween, or one whose target was destroyed, ends without its callback.
                if (t.killed || t.target == null)
                {
                    sTweens.Remove(t);
                    continue;
                }
                t.elapsed += Time.deltaTime;
                float p = t.duration > 0 ? Mathf.Clamp01(t.elapsed / t.duration) : 1;
                t.apply(p);
                if (p >= 1)
                {
                    sTweens.Remove(t);
                    if (t.onComplete != null) t.onComplete();
                }
            }
        }
    }
}
