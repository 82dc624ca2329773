// Stand-in for the DOTween plug-in: the shortcut tweens on Transform, RectTransform and Image.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    /// <summary>
    /// This enum has only Fast and LocalAxisAdd. DOTween's RotateMode also has FastBeyond360 and
    /// WorldAxisAdd, and LocalAxisAdd has a different numeric value there.
    /// </summary>
    public enum RotateMode { Fast, LocalAxisAdd }

    public static class ShortcutExtensions
    {
        public static Tween DOScale(this Transform target, Vector3 endValue, float duration)
        {
            // In this stub every shortcut reads its start value when the tween is created. DOTween
            // reads it when the tween starts playing, after any delay.
            Vector3 start = target.localScale;
            return new Tween(target, duration, t => target.localScale = Vector3.Lerp(start, endValue, t));
        }

        public static Tween DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tween DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            float start = target.localPosition.x;
            return new Tween(target, duration, t => { Vector3 p = target.localPosition; p.x = Mathf.Lerp(start, endValue, t); target.localPosition = p; });
        }

        public static Tween DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            float start = target.localPosition.y;
            return new Tween(target, duration, t => { Vector3 p = target.localPosition; p.y = Mathf.Lerp(start, endValue, t); target.localPosition = p; });
        }

        public static Tween DOMoveY(this Transform target, float endValue, float duration)
        {
            float start = target.position.y;
            return new Tween(target, duration, t => { Vector3 p = target.position; p.y = Mathf.Lerp(start, endValue, t); target.position = p; });
        }

        public static Tween DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, endValue, duration, mode, true);
        }

        public static Tween DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, endValue, duration, mode, false);
        }

        /// <summary>
        /// Fast turns each Euler angle the short way to endValue; LocalAxisAdd turns by endValue about the target's own axes.
        /// </summary>
        static Tween Rotate(Transform target, Vector3 endValue, float duration, RotateMode mode, bool local)
        {
            Quaternion start = local ? target.localRotation : target.rotation;
            Vector3 from = start.eulerAngles;
            Vector3 by = new Vector3(Shortest(endValue.x - from.x), Shortest(endValue.y - from.y), Shortest(endValue.z - from.z));
            return new Tween(target, duration, t =>
            {
                Quaternion q = mode == RotateMode.LocalAxisAdd ? start * Quaternion.Euler(endValue * t) : Quaternion.Euler(from + by * t);
                if (local) target.localRotation = q; else target.rotation = q;
            });
        }

        static float Shortest(float angle)
        {
            angle %= 360;
            return angle > 180 ? angle - 360 : angle < -180 ? angle + 360 : angle;
        }

        /// <summary>
        /// Moves along the straight segments from the current position through each point, at even speed.
        /// </summary>
        public static Tween DOPath(this Transform target, Vector3[] path, float duration)
        {
            List<Vector3> points = new List<Vector3> { target.position };
            points.AddRange(path);
            float total = 0;
            for (int i = 1; i < points.Count; i++) total += (points[i] - points[i - 1]).magnitude;
            return new Tween(target, duration, t =>
            {
                float d = t * total;
                for (int i = 1; i < points.Count; i++)
                {
                    float len = (points[i] - points[i - 1]).magnitude;
                    if (d <= len || i == points.Count - 1)
                    {
                        target.position = len > 0 ? Vector3.Lerp(points[i - 1], points[i], d / len) : points[i];
                        return;
                    }
                    d -= len;
                }
            });
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tween DOColor(this Image target, Color endValue, float duration)
        {
            Color s = target.color;
            return new Tween(target, duration, t => target.color = new Color(Mathf.Lerp(s.r, endValue.r, t),
                Mathf.Lerp(s.g, endValue.g, t), Mathf.Lerp(s.b, endValue.b, t), Mathf.Lerp(s.a, endValue.a, t)));
        }

        public static Tween DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 start = target.anchoredPosition3D;
            return new Tween(target, duration, t =>
            {
                Vector3 p = Vector3.Lerp(start, endValue, t);
                target.anchoredPosition3D = snapping ? new Vector3(Mathf.RoundToInt(p.x), Mathf.RoundToInt(p.y), Mathf.RoundToInt(p.z)) : p;
            });
        }
    }
}
