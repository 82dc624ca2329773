// Stand-in for the Unity engine: Rigidbody, Collider, BoxCollider, CapsuleCollider, CharacterController (box-overlap triggers).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Rigidbody : Component
    {
        public float mass = 1f;
        public bool useGravity = true;
        Vector3 velocity;

        public Rigidbody() { FrameHooks.Ensure(); }

        public void AddForce(Vector3 force) { velocity += force * (Time.deltaTime / mass); }

        internal void Move(float deltaTime)
        {
            if (useGravity) velocity.y -= 9.81f * deltaTime;
            if (velocity != Vector3.zero) transform.position += velocity * deltaTime;
        }
    }

    /// <summary>
    /// Each frame, a collider whose object moves under physics (a Rigidbody or a CharacterController)
    /// that starts to overlap another object's collider, one of the two being a trigger, sends
    /// OnTriggerEnter(other) to both objects. Overlap is a box test on the colliders' extents.
    /// </summary>
    public class Collider : Component
    {
        public bool isTrigger;
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        public Collider() { FrameHooks.Ensure(); }

        internal virtual Vector3 Center { get { return Vector3.zero; } }
        internal virtual Vector3 HalfSize { get { return new Vector3(0.5f, 0.5f, 0.5f); } }
        bool Moving { get { return this is CharacterController || GetComponent<Rigidbody>() != null; } }

        bool Overlaps(Collider o)
        {
            Vector3 d = transform.TransformPoint(Center) - o.transform.TransformPoint(o.Center);
            Vector3 e = Vector3.Scale(HalfSize, Abs(transform.lossyScale)) + Vector3.Scale(o.HalfSize, Abs(o.transform.lossyScale));
            return Math.Abs(d.x) <= e.x && Math.Abs(d.y) <= e.y && Math.Abs(d.z) <= e.z;
        }
        static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }

        internal static void CheckTriggers(List<Collider> live)
        {
            touching.RemoveWhere(p => !live.Contains(p.Item1) || !live.Contains(p.Item2));
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider a = live[i], b = live[j];
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !(a.Moving || b.Moving)) continue;
                    if (!a.Overlaps(b)) { touching.Remove((a, b)); continue; }
                    if (!touching.Add((a, b))) continue;
                    a.gameObject.SendMessage("OnTriggerEnter", b);
                    b.gameObject.SendMessage("OnTriggerEnter", a);
                }
        }
    }

    public sealed class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 HalfSize { get { return size * 0.5f; } }
    }

    public sealed class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;
        internal override Vector3 Center { get { return center; } }
        internal override Vector3 HalfSize { get { return new Vector3(radius, Math.Max(radius, height * 0.5f), radius); } }
    }

    public class CharacterController : Collider
    {
        internal override Vector3 HalfSize { get { return new Vector3(0.5f, 1f, 0.5f); } }

        /// <summary>Moves at the given speed for this frame, along the ground (the vertical part is dropped).</summary>
        public bool SimpleMove(Vector3 speed)
        {
            transform.position += new Vector3(speed.x, 0f, speed.z) * Time.deltaTime;
            return true;
        }
    }
}
