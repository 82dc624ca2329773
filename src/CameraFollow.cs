/*
 * Keeps the camera trailing a target from behind, to the side and above, easing toward that spot
 * each frame and aiming just above the target. In locked mode it uses axes captured by setTarget,
 * setParameter or lockCamera(true); unlocked, it follows the target's live axes. setTarget must
 * come first, because lockCamera(true) reads the target.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    private Transform mTarget;
    private Vector3 mForward;
    private Vector3 mRight;

    public float distance = 2.0f;
    public float height = 2.0f;
    public float leftDistance = 3.0f;

    public float smoothing = 5f;

    private bool mLockCamera = true;

    public void setTarget(Transform trans)
    {
        mTarget = trans;

        mForward = mTarget.forward;
        mRight = mTarget.right;

        // These values replace the inspector offsets. Only the side offset depends on whether the
        // target faces toward positive x.
        if (mForward.x > 0)
        {
            distance = 10;
            height = 10;
            leftDistance = 10;
        }
        else
        {
            distance = 10;
            height = 10;
            leftDistance = 5;
        }
    }

    public void setParameter(Vector3 forward, Vector3 right)
    {
        mForward = forward;
        mRight = right;
        mLockCamera = true;
    }

    public void lockCamera(bool l)
    {
        // Repeating the current state returns early, so lockCamera(true) while already locked does
        // not refresh the stored axes.
        if (mLockCamera == l)
        {
            return;
        }

        mLockCamera = l;
        if (mLockCamera)
        {
            mForward = mTarget.forward;
            mRight = mTarget.right;
        }
    }

    void LateUpdate()
    {
        if (!mTarget) return;
        if (mLockCamera)
        {
            Vector3 targetPosition = mTarget.position - mForward * distance + mRight * leftDistance + Vector3.up * height;
            // The lerp factor is deltaTime * smoothing: at 60 fps with smoothing 5 it is about
            // 0.083, closing roughly 8% of the gap each frame.
            transform.position = Vector3.Lerp(transform.position, targetPosition, Time.deltaTime * smoothing);
        }
        else
        {
            Vector3 targetPosition = mTarget.position - mTarget.forward * distance + mTarget.right * leftDistance + Vector3.up * height;
            transform.position = Vector3.Lerp(transform.position, targetPosition, Time.deltaTime * smoothing);
        }
        transform.LookAt(mTarget.position + Vector3.up * height);
    }
}
