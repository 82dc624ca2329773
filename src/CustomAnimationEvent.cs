/*
 * Replaces the events of the clip playing on Animator layer 0 with two calls: onDownEvent at 0.7 s
 * and onUpEvent at 3.2 s into the clip. Each forwards to a delegate set by setCallback. Start also
 * registers a timer under a name made unique by the tick count, with finish as its callback to
 * destroy the object. OnDestroy removes that timer.
 */
using UnityEngine;


public class CustomAnimationEvent : MonoBehaviour
{
    public delegate void OnEvent();
    private OnEvent mDownEvent;
    private OnEvent mUpEvent;

    private string mTimerName;

    void Start()
    {
        Animator animator = GetComponent<Animator>();
        AnimatorClipInfo[] clips = animator.GetCurrentAnimatorClipInfo(0);
        // An Animator with a clip playing on layer 0 at Start is required, or clips[0] throws.
        clips[0].clip.events = null;

        AnimationEvent evt_down = new AnimationEvent();
        evt_down.functionName = "onDownEvent";
        evt_down.time = 0.7f;
        clips[0].clip.AddEvent(evt_down);

        AnimationEvent evt_up = new AnimationEvent();
        evt_up.functionName = "onUpEvent";
        evt_up.time = 3.2f;
        clips[0].clip.AddEvent(evt_up);

        mTimerName = gameObject.name + Utility.GetTickCount();
        Singleton<TimerManager>.Instance.addTimer(mTimerName, 0, 5.0f, finish, null);
    }

    public void setCallback(OnEvent down,OnEvent up)
    {
        mDownEvent = down;
        mUpEvent = up;
    }

    public void onUpEvent()
    {
        if (mUpEvent!=null)
        {
            mUpEvent();
        }
    }

    public void onDownEvent()
    {
        if (mDownEvent != null)
        {
            mDownEvent();
        }
    }

    public void finish()
    {
        Destroy(gameObject);
    }

    private void OnDestroy()
    {
        Singleton<TimerManager>.Instance.removeTimer(mTimerName);
    }
}
