using System;
using System.Collections.Generic;
using System.Linq;
using Pathfinding;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// AIPath that faces the player's direction on arrival and asks for more path near the end.
/// </summary>
public class CustomAIPath : AIPath
{
    public delegate void ContinueMove();
    public ContinueMove continueMove;
    public PlayerController.OnTargetArrived onTargetArrived;
	
    Player mPlayer;

    public void setPlayer(Player p)
    {
        mPlayer = p;
    }

    protected override void Update()
    {
        // setPlayer must be called before movement reaches the target, since arrival reads
        // mPlayer.
        if (!canMove) return;

        Vector3 direction = CalculateVelocity(GetFeetPosition());

        //The direction is a velocity
        if (TargetReached)
        {
            Vector3 vec = mPlayer.getDir();
            RotateTowards(vec);
            direction = Vector3.zero;
        }
        else
        {
            RotateTowards(targetDirection);
        }

        // Movement is skipped when a navController is present.
        if (navController != null)
        {
        }
        else if (controller != null)
        {
            controller.SimpleMove(direction);
        }
        else if (rigid != null)
        {
            rigid.AddForce(direction);
        }
        else
        {
            transform.Translate(direction * Time.deltaTime, Space.World);
        }
    }

    public override void OnTargetReached()
    {
        if (onTargetArrived != null) onTargetArrived();
    }

    protected Vector3 CalculateVelocity(Vector3 currentPosition)
    {
        // No path or an empty path gives zero velocity.
        if (path == null || path.vectorPath == null || path.vectorPath.Count == 0) return Vector3.zero;

        List<Vector3> vPath = path.vectorPath;

        // With one point, the current position is inserted so a previous segment exists; this
        // changes the shared path list in place.
        if (vPath.Count == 1)
        {
            vPath.Insert(0, currentPosition);
        }

        if (currentWaypointIndex >= vPath.Count)
        {
            currentWaypointIndex = vPath.Count - 1;
        }

        // Index 0 has no previous point, so the minimum is 1.
        if (currentWaypointIndex <= 1)
        {
            currentWaypointIndex = 1;
        }

        //Increment the waypoint count
        //while we are closer to the next point than to the previous one
        while (true)
        {
            //Increment the waypoint
            if (currentWaypointIndex < vPath.Count - 1)
            {
                //Check if we are close enough to the next waypoint
                //If we are, proceed to follow the next waypoint
                //此时是计算点的距离。
                float sqrMagnitude = XZSqrMagnitude(vPath[currentWaypointIndex], currentPosition);
                // Distance is compared squared on the XZ plane only, avoiding a sqrt.
                if (sqrMagnitude < pickNextWaypointDist * pickNextWaypointDist)
                {

                    lastFoundWaypointPosition = currentPosition;
                    lastFoundWaypointTime = Time.time;
                    currentWaypointIndex++;
                }
                else
                {
                    break;
                }
            }
            else
            {
                break;
            }
        }

        Vector3 dir = vPath[currentWaypointIndex] - vPath[currentWaypointIndex - 1];

        Vector3 targetPoint = CalculateTargetPoint(currentPosition, vPath[currentWaypointIndex - 1], vPath[currentWaypointIndex]);
        dir = targetPoint - currentPosition;

        dir.y = 0;
        float targetDist = dir.magnitude;
        float slowdown = Mathf.Clamp01(targetDist / slowdownDistance);

        this.targetDirection = dir;
        this.targetPoint = targetPoint;

        // Only the final waypoint counts as arrival; OnTargetReached fires once until
        // targetReached is reset.
        if (currentWaypointIndex == vPath.Count - 1 && targetDist <= endReachedDistance)
        {
            if (!targetReached) { targetReached = true; OnTargetReached(); }

            return Vector3.zero;
        }


        // Fires on every frame while within the last two segments, so the handler must tolerate
        // repeat calls, e.g. appending more points to the path.
        if (currentWaypointIndex > vPath.Count - 3)
        {
            if (continueMove != null)
            {
                continueMove();
            }
        }
        //Calculate the multiplier for the maximum speed with regard to how far away from the target we are and how much we have to turn to face the movement direction
        Vector3 trueForward = this.tr.forward;
        float dot = Vector3.Dot(dir.normalized, trueForward);
        // Turning away slows the token down to minMoveScale, and slowdown scales speed down near
        // the target.
        float speedMultiplier = Mathf.Max(dot, minMoveScale) * slowdown;

        //Max speed is the maximum speed of the character times the multipliers we just calculated, however it can never be greater than the remaining distance to the target divided by the deltaTime
        float maxSpeed = speed * speedMultiplier;

        if (Time.deltaTime > 0)
        {
            // Caps speed so one frame covers at most half the remaining distance, e.g. 1 unit at
            // 0.02 s caps at 25.
            maxSpeed = Mathf.Clamp(maxSpeed, 0, targetDist / (Time.deltaTime * 2));
        }

        return trueForward * maxSpeed;
    }

}
