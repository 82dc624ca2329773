// Stand-in for the A* Pathfinding plug-in: AIPath without a graph, the path to the target is a straight line.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
    public class Path
    {
        public List<Vector3> vectorPath = new List<Vector3>();
    }

    public class NavmeshController : MonoBehaviour { }

    /// <summary>
    /// Keeps the path to target and the state a subclass needs to walk it; the subclass's Update moves the object.
    /// </summary>
    public class AIPath : MonoBehaviour
    {
        public float speed = 3;
        public float slowdownDistance = 0.6f;
        public float pickNextWaypointDist = 2;
        public float endReachedDistance = 0.2f;
        public float minMoveScale = 0.05f;
        public bool canMove = true;

        protected Transform tr;
        protected CharacterController controller;
        protected NavmeshController navController;
        protected Rigidbody rigid;
        protected Path path;
        protected int currentWaypointIndex;
        protected bool targetReached;
        protected Vector3 lastFoundWaypointPosition;
        protected float lastFoundWaypointTime;
        protected Vector3 targetPoint;
        protected Vector3 targetDirection;

        Transform mTarget;

        /// <summary>
        /// Setting a target searches the path to it at once: the straight line from the feet to the target.
        /// Null keeps the old path.
        /// </summary>
        public Transform target
        {
            get { return mTarget; }
            set
            {
                mTarget = value;
                if (value == null) return;
                path = new Path();
                path.vectorPath.Add(GetFeetPosition());
                path.vectorPath.Add(value.position);
                currentWaypointIndex = 0;
                targetReached = false;
                lastFoundWaypointPosition = GetFeetPosition();
                lastFoundWaypointTime = Time.time;
            }
        }

        public bool TargetReached { get { return targetReached; } }

        protected virtual void Awake()
        {
            tr = transform;
            // Cached once: parts added later (the Rigidbody added while moving) are not picked up.
            controller = GetComponent<CharacterController>();
            navController = GetComponent<NavmeshController>();
            rigid = GetComponent<Rigidbody>();
        }

        protected virtual void Update() { }

        public virtual void OnTargetReached() { }

        protected Vector3 GetFeetPosition()
        {
            return tr.position;
        }

        protected float XZSqrMagnitude(Vector3 a, Vector3 b)
        {
            float dx = b.x - a.x, dz = b.z - a.z;
            return dx * dx + dz * dz;
        }

        /// <summary>
        /// The point one unit further along segment a-b than p's projection on it, not past b, at p's height.
        /// </summary>
        protected Vector3 CalculateTargetPoint(Vector3 p, Vector3 a, Vector3 b)
        {
            a.y = p.y;
            b.y = p.y;
            Vector3 ab = b - a;
            float len = ab.magnitude;
            if (len == 0) return b;
            float along = Vector3.Dot(p - a, ab) / len + 1;
            return a + ab * Mathf.Clamp01(along / len);
        }

        /// <summary>
        /// Turns the object about the vertical axis to face dir.
        /// </summary>
        protected void RotateTowards(Vector3 dir)
        {
            dir.y = 0;
            if (dir.magnitude > 0) tr.LookAt(tr.position + dir);
        }
    }
}
