/*
 * Cycles a model through idle, run, smile and cry animations on a fixed schedule. Each state is
 * held for its listed number of seconds before the next Animator trigger fires.
 */
using System.Collections.Generic;
using UnityEngine;

public class ModelAnimationQueue : MonoBehaviour
{

	enum State
	{
		Idle = 0,
		Run,
		Smile,
		Cry
	}

	Animator mAnimator;
	State mState;
	Dictionary<State, float> mStateTime = new Dictionary<State, float>();
	float mCurrentTime;

	void Start()
	{
		mAnimator = this.GetComponent<Animator>();
		mStateTime.Add(State.Idle, 3f);
		mStateTime.Add(State.Run, 4f);
		mStateTime.Add(State.Smile, 2f);
		mStateTime.Add(State.Cry, 2f);
		mState = State.Idle;
		mCurrentTime = 0;
	}

	void Update()
	{
		mCurrentTime += Time.deltaTime;
		float timeCount = mStateTime[mState];
		if (mCurrentTime - timeCount >= 0)
		{
			int nextState = (int)mState + 1;
			// Wrapping by 4 takes Cry (3) back to Idle (0), so the order is Idle, Run, Smile, Cry,
			// then Idle again.
			nextState %= 4;
			mState = (State)nextState;
			mCurrentTime = 0;
			play();
		}
	}

	private void play()
	{
		switch (mState)
		{
		case State.Idle:
			mAnimator.SetTrigger("Idle");
			break;
		case State.Run:
			mAnimator.SetTrigger("Run");
			break;
		case State.Cry:
			mAnimator.SetTrigger("Cry");
			break;
		case State.Smile:
			mAnimator.SetTrigger("Smile");
			break;
		}
	}
}
