// Stand-in for the Unity engine: Animator, AnimationClip, AnimationEvent (time-based clips, events called by name).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationEvent
    {
        public string functionName;
        public float time;
    }

    public sealed class AnimationClip : Object
    {
        internal readonly List<AnimationEvent> mEvents = new List<AnimationEvent>();
        public float length { get; internal set; } = 1f;

        public AnimationEvent[] events
        {
            get { return mEvents.ToArray(); }
            set { mEvents.Clear(); if (value != null) mEvents.AddRange(value); }
        }

        public void AddEvent(AnimationEvent evt) { mEvents.Add(evt); }
    }

    public struct AnimatorStateInfo
    {
        internal string name;
        public float normalizedTime { get; internal set; }
        public bool IsName(string stateName) { return stateName == name; }
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
    }

    /// <summary>
    /// Plays one clip of <c>clipLength</c> seconds (a view value) for every state, restarted by SetTrigger/Play, which
    /// enter the state of the trigger's name; the normalized time reaches 1 at the clip's end, and each event of the
    /// clip calls its method by name on the object when the clip reaches the event's time.
    /// </summary>
    public class Animator : Behaviour
    {
        public float clipLength = 1f;
        AnimationClip mClip;
        float mTime;
        string mState;

        AnimationClip clip
        {
            get
            {
                if (mClip == null) mClip = new AnimationClip { name = name, length = clipLength };
                FrameHooks.Ensure();
                return mClip;
            }
        }

        public void SetTrigger(string name) { Play(name); }

        public void Play(string stateName)
        {
            mState = stateName;
            mTime = 0f;
            FrameHooks.Ensure();
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { name = mState, normalizedTime = mTime / clip.length };
        }

        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            return new[] { new AnimatorClipInfo { clip = clip } };
        }

        internal void Advance(float deltaTime)
        {
            float from = mTime;
            mTime += deltaTime;
            if (mClip == null) return;
            foreach (AnimationEvent e in mClip.events)
                if (e.time >= from && e.time < mTime) gameObject.SendMessage(e.functionName);
        }
    }
}
