// Stand-in for the Unity engine: AudioSource, Camera, RectTransformUtility, Renderer, MeshRenderer, TextMesh, GUI, GUIStyle.
using System;

namespace UnityEngine
{
    /// <summary>No sound: it plays for the clip's length.</summary>
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        float mEnd = -1f;

        public bool isPlaying { get { return clip != null && Time.time < mEnd; } }
        public void Play() { mEnd = clip == null ? -1f : Time.time + clip.length; }
        public void Stop() { mEnd = -1f; }
    }

    /// <summary>A perspective camera looking along its transform's forward axis onto the Screen.</summary>
    public sealed class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        /// <summary>The first enabled camera on an active object tagged MainCamera or named "Main Camera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject root in Engine.roots.ToArray())
                    foreach (GameObject go in Engine.Subtree(root))
                    {
                        if (go.tag != "MainCamera" && go.name != "Main Camera") continue;
                        Camera cam = go.GetComponent<Camera>();
                        if (cam != null && cam.isActiveAndEnabled) return cam;
                    }
                return null;
            }
        }

        /// <summary>Screen pixels (origin bottom left) and, as z, the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 d = position - transform.position;
            float z = Vector3.Dot(d, transform.forward);
            float scale = Screen.height * 0.5f / ((float)Math.Tan(fieldOfView * Math.PI / 360.0) * z);
            return new Vector3(Screen.width * 0.5f + Vector3.Dot(d, transform.right) * scale,
                               Screen.height * 0.5f + Vector3.Dot(d, transform.up) * scale, z);
        }
    }

    public sealed class RectTransformUtility
    {
        /// <summary>Overlay UI: the rect's world position is its centre in screen pixels, sizeDelta its size.</summary>
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector3 c = rect.position, s = Vector3.Scale(rect.sizeDelta, rect.lossyScale) * 0.5f;
            return Math.Abs(screenPoint.x - c.x) <= Math.Abs(s.x) && Math.Abs(screenPoint.y - c.y) <= Math.Abs(s.y);
        }
    }

    public class Renderer : Component
    {
        public Material material { get; set; }
    }

    public class MeshRenderer : Renderer { }

    public sealed class TextMesh : Component
    {
        public string text { get; set; }
    }

    public sealed class GUIStyleState
    {
        public Color textColor;
        public Texture2D background;
    }

    public sealed class GUIStyle
    {
        public GUIStyleState normal { get; } = new GUIStyleState();
        public int fontSize;
    }

    /// <summary>No drawing and nothing calls OnGUI: a label is not shown.</summary>
    public class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style) { }
    }
}
