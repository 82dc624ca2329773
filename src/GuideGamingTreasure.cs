/*
 * Runs the treasure tutorial on fixed timers instead of key presses. It shows the treasure panel
 * for two seconds, hides it, waits half a second and calls TreasureEvent on the current logic.
 * Five seconds later it shows the dice notice and tracks the dice button selection until the dice
 * container closes. Only Back is handled, and it exits the guide.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Monopoly;
using DG.Tweening;
using UnityEngine.EventSystems;

public class GuideGamingTreasure : MonoBehaviour,KeyInputListener
{

	GameObject mIntroduceTreasure;

	GameObject mNoticeDick;

	LogicGuideGame logicGuideGame;

	GameObject mDickButton;

	// Use this for initialization
	void Awake () 
	{
		mIntroduceTreasure = transform.Find ("IntroduceTreasure").gameObject;
		mDickButton = transform.parent.parent.Find ("UI_DiceOrCard/Dick/DickButton").gameObject;
		mNoticeDick = transform.parent.Find ("Notice_LandBuy/IntroduceDick").gameObject;
	}

	void OnEnable()
	{
		// The cast throws if the current logic is not a LogicGuideGame, so this component must
		// only be enabled while that logic is current.
		logicGuideGame = (LogicGuideGame)Singleton<LogicManager>.Instance.getCurrent();
		Singleton<InputKeyManager>.Instance.register (this);
	}

	void OnDisable() 
	{
		Singleton<InputKeyManager>.Instance.unregister (this);
		GuideCtrl.Instance.ChangerKeyAllow (true, true);
	}

	/// <summary>
	/// 房产介绍开始
	/// </summary>
	public void StartTreasure()
	{ 
		GuideGameingCtrl.Instance.NoticeCardHouse().gameObject.SetActive(false);
		StartCoroutine(SwitchUI(mIntroduceTreasure,mNoticeDick, null, Key.Down));
	}

	/// <summary>
	/// 切换面板
	/// </summary>
	public IEnumerator SwitchUI(GameObject one,GameObject two,GameObject seleadObj,Key KEY)
	{
		GuideCtrl.Instance.ChangerKeyAllow (false, false);
		TrueUI(mIntroduceTreasure);

		yield return new WaitForSeconds (2f);
		FalseUI (mIntroduceTreasure);
		yield return new WaitForSeconds (0.5f);

		logicGuideGame.TreasureEvent();

		// A fixed delay; nothing here waits for whatever TreasureEvent starts to finish.
		yield return new WaitForSeconds (5);
		mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
		GuideCtrl.Instance.ChangerKeyAllow(false, true);
		GuideGameingCtrl.Instance.MKeyListen = true;
		TrueUI(two);
		while (true)
		{

			// The exit test needs MKeyListen still raised, so if it is lowered elsewhere, this
			// loop keeps yielding without ending.
			if (GuideGameingCtrl.Instance.MKeyListen)
			{
				if (EventSystem.current.currentSelectedGameObject == mDickButton)
				{
					GuideCtrl.Instance.ChangerKeyAllow(true, true);
				}
				else
				{
					GuideCtrl.Instance.ChangerKeyAllow(true, false);
				}
				if (!mDickButton.transform.parent.parent.gameObject.activeSelf) 
				{
					break;
				}
			}

			yield return new WaitForFixedUpdate ();

		}
		GuideGameingCtrl.Instance.MKeyListen = false;
		FalseUI (two);

	}

	void TrueUI(GameObject T)
	{
		if (T == null) 
		{
			return;
		}
		T.gameObject.SetActive (true);
	}

	void FalseUI(GameObject F)
	{
		if (F == null) 
		{
			return;
		}
		F.gameObject.SetActive (false);
	}
	#region implemented abstract members of KeyInputListener

	public bool keyPressed(Key key)
	{
		return false;
	}

	public bool keyReleased(Key key)
	{
		// 退出引导
		if (key == Key.Back) 
		{
			GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
			return true;

		}
		return false;
	}

	#endregion
}
