/*
 * Root MonoBehaviour that survives scene loads, exposes itself as Main.Instance, and hosts
 * coroutines for classes that are not components. On start it sets up analytics. GlobalInit then
 * waits frame by frame until ClientConfig has loaded, sets up the managers in a fixed order, and
 * enters the logon logic. Update ticks the logic, events, timers, input and loading bar every
 * frame.
 */
using System.Collections;
using UnityEngine;
using Umeng;

public class Main : MonoBehaviour
{
	public static Main Instance;

	void Start()
	{
		DontDestroyOnLoad(this);
		// Instance is set here, before GlobalInit starts, because ClientConfig starts its
		// coroutines through Main.Instance.
		Instance = this;

		Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_APP_KEY", ClientConfig.Channel);
		Analytics.SetLogEnabled(true);

		// 开始运行
		StartInnerCoroutine(GlobalInit());
	}

	void Update() {
		LogicManager.Instance.update();
		EventDispatcher.Instance.OnTick();
		TimerManager.Instance.update(Time.deltaTime);
		InputKeyManager.Instance.update();
        GlobalLoading.Instance.update();
	}

	void FixedUpdate() {}

	void LateUpdate() {}

	void OnApplicationFocus() {}

	void OnApplicationPause(bool pauseStatus) {
		// Pausing lets TimerManager record the time, so it can catch the timers up when the game
		// resumes.
		TimerManager.Instance.onPause(pauseStatus);
	}

	void OnApplicationQuit() {
		Screen.sleepTimeout = SleepTimeout.SystemSetting; 
		InputKeyManager.Instance.destroy();
	}

	IEnumerator GlobalInit()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;	// 屏幕不关闭

		// 配置信息
		ClientConfig.Instance.GlobalInit();
		while (ClientConfig.Instance.isDone() == false)
			yield return new WaitForEndOfFrame();

		ResourceManager.Instance.globalInit();
		NativeInterface.Instance.globalInit();
		AudioManager.Instance.globalInit();
		UIManager.Instance.globalInit();
		LogicManager.Instance.globalInit();
		InputKeyManager.Instance.globalInit();

		// 进入登录模块
		LogicManager.Instance.enterLogic(LogicManager.LogicType.LT_LOGON, null);
	}

	/**
	 * 关闭游戏
	 */
	public void Shutdown() {
		Application.Quit();
	}

	/// <functionintroduce>
	/// 启动罗辑层开启的协成
	/// </functionintroduce>
	public void StartInnerCoroutine(IEnumerator e) { StartCoroutine(e); }
	/// <functionintroduce>
	/// 关闭罗辑层开启的协成
	/// </functionintroduce>
	public void StopInnerCoroutine(IEnumerator e) { StopCoroutine(e); }

    public void onDangbeiPayResult(string msg) {
        Debug.Log("onDangbeiPayResult: " + msg);
        EventDispatcher.Instance.DispatchEvent(EventNames.DangbeiPayResponseEvent, msg);
    }
}
