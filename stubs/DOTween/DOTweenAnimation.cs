// Stand-in for the DOTween plug-in: DOTweenAnimation, a tween set up in the inspector (views) and played from code.
using UnityEngine;

namespace DG.Tweening
{
    public enum DOTweenAnimationType { LocalMove, LocalRotate, Scale }

    /// <summary>
    /// Tweens this object's local position, local Euler angles or local scale to endValueV3 over duration.
    /// </summary>
    public class DOTweenAnimation : MonoBehaviour
    {
        public DOTweenAnimationType animationType = DOTweenAnimationType.Scale;
        public Vector3 endValueV3 = Vector3.one;
        public float duration = 1;

        Tween mTween;
        Vector3 mStart;

        /// <summary>
        /// Plays the tween once; a tween that has played is not played again.
        /// </summary>
        public void DOPlay()
        {
            if (mTween == null) Play(false);
        }

        /// <summary>
        /// Plays the tween again from its first start value, or from the current value when fromHere.
        /// </summary>
        public void DORestart(bool fromHere = false)
        {
            if (mTween != null) mTween.killed = true;
            Play(mTween != null && !fromHere);
        }

        void Play(bool rewind)
        {
            if (rewind) Set(mStart); else mStart = Get();
            Vector3 start = mStart, end = endValueV3;
            mTween = new Tween(this, duration, t => Set(Vector3.Lerp(start, end, t)));
        }

        Vector3 Get()
        {
            switch (animationType)
            {
                case DOTweenAnimationType.LocalMove: return transform.localPosition;
                case DOTweenAnimationType.LocalRotate: return transform.localEulerAngles;
                default: return transform.localScale;
            }
        }

        void Set(Vector3 v)
        {
            switch (animationType)
            {
                case DOTweenAnimationType.LocalMove: transform.localPosition = v; break;
                case DOTweenAnimationType.LocalRotate: transform.localEulerAngles = v; break;
                default: transform.localScale = v; break;
            }
        }
    }
}
