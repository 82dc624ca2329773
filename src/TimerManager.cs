using UnityEngine;
using System.Collections.Generic;
using System;
using Monopoly;

/// <summary>
/// Named timers that run from Main.Update; a name can be registered only once while its timer is
/// alive, or again once its removal is queued.
/// </summary>
public class TimerManager : Singleton<TimerManager>
{
	private class Timer
	{
		private string mName;
		private float mStepTime;
		private float mTotalTime;
		private TimeOutHandler mTimeOut;
		private TimeStepHandler mTimeStep;
		private float mDeltaTime;
		private bool mLoop;

		public Timer(string n, float step, float total, TimeOutHandler toh, TimeStepHandler tsh)
		{
			mName = n;
			mStepTime = step;
			mTotalTime = total;
			mTimeOut = toh;
			mTimeStep = tsh;
			// A total of 0 or less makes the timer run forever, firing only step callbacks.
			mLoop = total <= 0;
		}

		public bool update(float delta)
		{
			if (mStepTime != 0)
			{
				mDeltaTime += delta;
				// The accumulator is reset to 0 rather than reduced by the step, so extra time is
				// dropped and a long frame fires only one step.
				if (mDeltaTime - mStepTime >= 0)
				{
					mDeltaTime = 0;
					if (mTimeStep != null)
					{
						mTimeStep(mTotalTime);
					}
				}
			}
			if (!mLoop)
			{
				mTotalTime -= delta;
				if (mTotalTime <= 0)
				{
					if (mTimeOut != null)
					{
						mTimeOut();
					}
					return false;
				}
			}
            return true;
		}
	}

	public delegate void TimeOutHandler();
	public delegate void TimeStepHandler(float leftTime);

	private Dictionary<string, Timer> mTimerList = new Dictionary<string, Timer>();
	private List<string> mRemoveList = new List<string>();
	public TimerManager() {}

	public void addTimer(string timerName, float step, float total,
		TimeOutHandler timeOut, TimeStepHandler timeStep)
	{
		if (mTimerList.ContainsKey(timerName) && !mRemoveList.Contains(timerName))
		{
			Debug.LogWarning("Timer name with <" + timerName + "> is already exist!");
			return;
		}
		mRemoveList.RemoveAll(n => n == timerName);
		mTimerList[timerName] = new Timer(timerName, step, total, timeOut, timeStep);
	}

	/// <summary>
	/// Removal is deferred to the next update, so it can be called from inside a timer callback.
	/// </summary>
	public void removeTimer(string timerName)
	{ mRemoveList.Add(timerName); }

	/// <functionintroduce>
	/// 游戏开启过程中,处于后台之后的回调
	/// </functionintroduce>
	public void onPause(bool pause)
	{
		Debug.Log("Pause:"+pause);
		// 直接将过程时间找出来
		int tickTime = System.Environment.TickCount;
		if (pause)
			PlayerPrefs.SetInt("PauseTime", tickTime);
		else
		{
			int passTime = PlayerPrefs.GetInt("PauseTime");
			int delta = tickTime - passTime;	// 过程时间
			PlayerPrefs.DeleteKey("PauseTime");

			// 进行时间跳变
			update(delta * 0.001f);	// 回到游戏时候，让所有协成跳变到相应的时间点
		}
	}

	/// <functionintroduce>
	/// 秒更新的定时器
	/// </functionintroduce>
	public void update(float deltaTime)
	{
		// Queued removals are applied before the loop. The loop runs over a copy, because a
		// callback may add a timer while it runs.
		removeTimer();
		foreach(KeyValuePair<string, Timer> kvp in new List<KeyValuePair<string, Timer>>(mTimerList))
		{
			if (kvp.Value.update(deltaTime) == false)
				mRemoveList.Add(kvp.Key);
		}
	}

	private void removeTimer()
	{
		foreach(string key in mRemoveList)
		{
			if (mTimerList.ContainsKey(key))
				mTimerList.Remove(key);
		}
		mRemoveList.Clear();
	}
}
