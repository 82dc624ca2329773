/*
 * Hosts several one-panel tips, each launched by a public Start method as a coroutine. The
 * coroutine hides the sibling tip panels, shows its own, waits for a non-OK, non-Back key, then
 * shows the dice notice and loops until the dice container is deactivated. The coroutines and
 * keyReleased communicate through mNextStep and the shared GuideGameingCtrl MKeyListen flag, and
 * keyReleased only advances while that flag is up. The house coroutine also grants a fixed
 * start-pass bonus after the roll, and the prison coroutine can swap its panel text for a
 * caller-supplied string.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using Monopoly;
using DG.Tweening;
using UnityEngine.EventSystems;

/// <summary>
/// 几个提示引导
/// </summary>
public class GuideGamingTips : MonoBehaviour,KeyInputListener
{
	// 提示
	GameObject mIntroduceTip;

	// 美食城
	GameObject mIntroduceFood;

	// 房产和填词
	GameObject mIntroduceHouseTreasure;

	//经过起点处
	GameObject mIntroduceStart;

	GameObject mNoticeDick;

	GameObject mPrision;

	// 骰子按钮
	GameObject mDickButton;

	GameObject mCardButton;
	bool mListenKey = false;

	bool mNextStep = false;

	Key mKEY;

	/// <summary>
	/// mCardButton is found relative to the dice button's grandparent, so it depends on the dice
	/// button lookup coming first.
	/// </summary>
	void Awake()
	{
		mIntroduceTip = transform.Find("IntroduceTips").gameObject;
		mIntroduceFood = transform.Find("IntroduceFood").gameObject;
		mIntroduceStart = transform.Find ("IntroduceStart").gameObject;
		mDickButton = transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
		mCardButton = mDickButton.transform.parent.parent.transform .Find("Card/CardBG/Card_1/ButtonCard_1").gameObject;
		mIntroduceHouseTreasure = transform.Find ("IntroduceHouseTreasure").gameObject;
		mNoticeDick = transform.parent.Find("Notice_LandBuy/IntroduceDick").gameObject;
		mPrision = transform.Find ("IntroducePrision").gameObject;
	}

	void OnEnable()
	{
		Singleton<InputKeyManager>.Instance.register (this);
	}

	/// <summary>
	/// Sets permissions back to (true, true), undoing the (false, false) the coroutines apply while
	/// a panel waits.
	/// </summary>
	void OnDisable() 
	{
		Singleton<InputKeyManager>.Instance.unregister (this);
		GuideCtrl.Instance.ChangerKeyAllow (true, true);
	}

	/// <summary>
	/// 提示
	/// </summary>
	public void StartGuideTip()
	{  
		StartCoroutine (SwitchUI (mIntroduceTip, mNoticeDick, mDickButton, Key.Down));
	}

	/// <summary>
	/// 美食城
	/// </summary>
	public void StartGuideFood()
	{  
		StartCoroutine (startFood(mIntroduceFood, mNoticeDick, mDickButton, Key.Down));
	}

	/// <summary>
	/// 房产
	/// </summary>
	public void StartGuideHouseTreasure()
	{ 
		GuideGameingCtrl.Instance.NoticeDickWork().gameObject.SetActive(false);
		StartCoroutine (HouseTreasure(mIntroduceHouseTreasure, mNoticeDick, mDickButton, Key.Down));
	}


	public void StartGuideStart()
	{ 
		StartCoroutine(SwitchUI(mIntroduceStart, mNoticeDick, mDickButton, Key.Down));
	}

	/// <summary>
	/// A null str keeps the prison panel's existing text; any other value overwrites the Text on
	/// child 1.
	/// </summary>
	public void startPrision(string str = null)
	{
		GuideGameingCtrl.Instance.NoticeDestiny().gameObject.SetActive (false);
		StartCoroutine (prision(str));
	}

	/// <summary>
	/// 切换面板
	/// </summary>
	public IEnumerator SwitchUI(GameObject one,GameObject two,GameObject seleadObj,Key KEY)
	{
		FalseUI (mIntroduceFood);
		FalseUI (mIntroduceHouseTreasure);
		FalseUI (mIntroduceStart);
		GuideGameingCtrl.Instance.NoticeDestiny().gameObject.SetActive(false);
		FalseUI (two);
		TrueUI(one);
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		mKEY = KEY;
		GuideGameingCtrl.Instance.MKeyListen = true;
		// Clearing mNextStep before the wait drops a stale press left from an earlier tip.
		mNextStep = false;
		while (true)
		{
			if(mNextStep)
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
			yield return new WaitForFixedUpdate();
		}

		FalseUI(one);
		mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
		TrueUI(two);
		GuideGameingCtrl.Instance.MKeyListen = true;

		// Permissions follow the selection each step. The exit test sits inside the
		// selected-button branch, so the loop only ends when the dice container is inactive while
		// the dice button is still selected.
		while (true) 
		{
			yield return new WaitForFixedUpdate();
			if (GuideGameingCtrl.Instance.MKeyListen) 
			{
				if (EventSystem.current.currentSelectedGameObject == mDickButton.gameObject)
				{
					GuideCtrl.Instance.ChangerKeyAllow (true, true);
					if (!mDickButton.transform.parent.parent.gameObject.activeSelf) 
					{
						break;
					}
				} 
				else 
				{
					GuideCtrl.Instance.ChangerKeyAllow (true, false);
				}
				yield return new WaitForFixedUpdate ();
			}

		}

		FalseUI (two);
	}

	/// <summary>
	/// 美食城
	/// </summary>
	/// <returns>The food.</returns>
	IEnumerator startFood(GameObject one, GameObject two, GameObject seleadObj, Key KE)
	{
		FalseUI (mIntroduceTip);
		FalseUI (mIntroduceHouseTreasure);
		FalseUI (mIntroduceStart);
		Debug.Log ("进入美食城提示");
		FalseUI (two);
		TrueUI (one);
		GuideCtrl.Instance.ChangerKeyAllow (false, false);
		yield return new WaitForFixedUpdate();

		GuideGameingCtrl.Instance.MKeyListen = true;
		mNextStep = false;
		while (true) 
		{
			// While listening, two is hidden again every step, so the dice notice stays hidden
			// while the food panel waits.
			if (GuideGameingCtrl.Instance.MKeyListen)
			{
				FalseUI (two);
				if (mNextStep) 
				{
					Debug.Log ("按下任意键了");
					GuideGameingCtrl.Instance.MKeyListen = false;
					mNextStep = false;
					break;
				}
			}
				yield return new WaitForFixedUpdate();
		}

		Debug.Log ("美食城界面消失");
		FalseUI(mIntroduceFood);
		mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
		yield return new WaitForSeconds (0.5f);

		TrueUI(two);
		Debug.Log ("提示骰子界面出现");
		if (seleadObj != null) 
		{
			EventSystem.current.SetSelectedGameObject (seleadObj);
		}
		// Starts at (false, true); the loop below switches to (true, true) or (true, false) on its
		// first step.
		GuideCtrl.Instance.ChangerKeyAllow (false, true);

		GuideGameingCtrl.Instance.MKeyListen = true;
		while (true) 
		{
			yield return new WaitForFixedUpdate();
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
				// Here the exit test runs whichever object is selected, unlike SwitchUI and
				// HouseTreasure.
				if (!mDickButton.transform.parent.parent.gameObject.activeSelf) 
				{
					break;
				}
			}
		}
		FalseUI (two);
		GuideGameingCtrl.Instance.MKeyListen = false;
	}

	/// <summary>
	/// 房产
	/// </summary>
	IEnumerator HouseTreasure(GameObject one, GameObject two, GameObject seleadObj, Key KE)
	{
		FalseUI (mIntroduceFood);
		FalseUI (mIntroduceTip);
		FalseUI (mIntroduceStart);
		FalseUI (mNoticeDick);
		TrueUI (mIntroduceHouseTreasure);
		yield return new WaitForFixedUpdate();

		GuideGameingCtrl.Instance.MKeyListen = true;
		mNextStep = false;
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		while (true) 
		{
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
			yield return new WaitForFixedUpdate();
		}
		FalseUI(one);
		mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
		yield return new WaitForSeconds (1f);
		TrueUI(two);
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		if (seleadObj != null) 
		{
			EventSystem.current.SetSelectedGameObject (seleadObj);
		}
		GuideCtrl.Instance.ChangerKeyAllow(false, true);
		GuideGameingCtrl.Instance.MKeyListen = true;

		while (true) 
		{
			yield return new WaitForFixedUpdate();
			if (GuideGameingCtrl.Instance.MKeyListen)
			{
				if (EventSystem.current.currentSelectedGameObject == mDickButton.gameObject)
				{
					GuideCtrl.Instance.ChangerKeyAllow(true, true);
					if (!mDickButton.transform.parent.parent.gameObject.activeSelf) 
					{
						break;
					}
				}
				else
				{
					GuideCtrl.Instance.ChangerKeyAllow(true, false);
				}
			}
			yield return new WaitForFixedUpdate ();
		}
		FalseUI (two);
		GuideGameingCtrl.Instance.MKeyListen = false;

		// After the dice container closes and 3.5 seconds pass, this shows the start-point panel
		// and grants 200000. It dispatches a tip event, adds the amount to the local Player's
		// money, then sends a money-update event with the same amount as a string.
		yield return new WaitForSeconds(3.5f);
		mIntroduceStart.transform.GetChild (1).GetComponent<Text> ().text = "棒棒哒，资金又增加了。如果恰好停在这，还能翻倍";
		TrueUI (mIntroduceStart);
		TipsInfo tip = new TipsInfo();
		tip.Tips="<color=#0000ff><size=26>"+Singleton<UserInfo>.Instance.nickName+"</size></color>路过<color=#15FF02FF><size=26>起点</size></color>，奖励现金"+200000;
		Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.TipsEvent, tip);
		MoneyUpdate mud = new MoneyUpdate();
		mud.Count = 200000;
		//同步更新player
		Player p=Singleton<PlayerManager>.Instance.getPlayer(Singleton<UserInfo>.Instance.uid);
		p.money+=(int)mud.Count;
		// PlayerMoneyUpdateEvent is a format string filled with the uid, so the event name is
		// specific to this player.
		Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerMoneyUpdateEvent, Singleton<UserInfo>.Instance.uid), mud.Count.ToString());
		yield return new WaitForSeconds(1.5f);
		FalseUI (mIntroduceStart);

	}

	IEnumerator prision(string str = null)
	{
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		if (str != null) 
		{
			mPrision.transform.GetChild (1).GetComponent<Text> ().text = str;
		}
		TrueUI (mPrision);
		yield return new WaitForFixedUpdate();

		GuideGameingCtrl.Instance.MKeyListen = true;
		mNextStep = false;
		while (true)
		{
			if (mNextStep)
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
			yield return new WaitForFixedUpdate();
		}
		FalseUI (mPrision);
		mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
		TrueUI (mNoticeDick);
		GuideCtrl.Instance.ChangerKeyAllow (true, true);
		GuideGameingCtrl.Instance.MKeyListen = true;
		mKEY = Key.OK;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (GuideGameingCtrl.Instance.MKeyListen)
			{
				if (EventSystem.current.currentSelectedGameObject == mDickButton.gameObject)
				{
					GuideCtrl.Instance.ChangerKeyAllow(true, true);
					if (!mDickButton.transform.parent.parent.gameObject.activeSelf) 
					{
						break;
					}
				}
				else
				{
					GuideCtrl.Instance.ChangerKeyAllow(true, false);
				}
			}
		}
		// Leaves permissions at (true, true), the listen flag down and mNextStep cleared, so later
		// input is not held by this tip.
		GuideCtrl.Instance.ChangerKeyAllow(true, true);
		GuideGameingCtrl.Instance.MKeyListen = false;
		mNextStep = false;
		FalseUI(mNoticeDick);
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
		
		Debug.Log (key);
		// 下一步
		if (GuideGameingCtrl.Instance.MKeyListen&&key != Key.OK && key != Key.Back) 
		{
			mNextStep = true;
			return true;
		} 
		// 退出引导
		else if (key == Key.Back) 
		{
			GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
			return true;

		}
		return false;
	}

	#endregion
}
