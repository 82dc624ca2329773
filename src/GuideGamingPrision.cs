/*
 * Walks the player through a fixed sequence of panels. After a one-second pause it shows the
 * prison panel, then the user info, coin, energy, house and rank panels in turn, each advanced by
 * a key. SwitchUI and keyReleased share mNextStep and the GuideGameingCtrl MKeyListen flag. The
 * coroutine raises the flag while it waits and lowers it on each advance, so keys only count
 * during a wait. After the last panel it shows the dice notice until the dice container closes,
 * while roadPay separately slides the toll notice in and out.
 */
using DG.Tweening;
using Monopoly;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GuideGamingPrision : MonoBehaviour, KeyInputListener
{

	GameObject mIntroducePrision;

	GameObject mIntroduceUserInfoUI;

	GameObject mIntroduceCoin;

	GameObject mIntroduceEnergy;

	GameObject mIntroduceHouse;

	GameObject mIntroduceToll;

	GameObject mInroduceRank;

	GameObject mNoticeDick;

	GameObject mDickButton;

	bool mListenKey = false;

	bool mNextStep = false;

	Key mKEY;

	/// <summary>
	/// Resolves every panel by a fixed hierarchy path, some through the parent and grandparent, so
	/// a missing name makes .gameObject throw and the prefab layout must match these strings.
	/// </summary>
	void Awake()
	{
		mIntroducePrision = transform.Find("IntroducePrision").gameObject;
		mIntroduceUserInfoUI = transform.Find("UserInfoCardBG").gameObject;
		mIntroduceCoin = transform.Find("UserInfoCardBGCoin").gameObject;
		mIntroduceEnergy = transform.Find("UserInfoCardBGEnergy").gameObject;
		mIntroduceHouse = transform.Find("UserInfoCardBGHouse").gameObject;
		mDickButton = transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
		mNoticeDick = transform.parent.Find("Notice_LandBuy/IntroduceDick").gameObject;
		mIntroduceToll = transform.parent.Find("Notice").gameObject;
		mInroduceRank = transform.Find("UserInfoRank").gameObject;
	}

	void OnEnable()
	{
		Singleton<InputKeyManager>.Instance.register (this);
	}

	/// <summary>
	/// Besides unregistering, this hides the toll notice in case roadPay is still mid-slide, and
	/// sets GuideCtrl permissions to (false, true).
	/// </summary>
	void OnDisable() 
	{
		Singleton<InputKeyManager>.Instance.unregister (this);
		GuideCtrl.Instance.ChangerKeyAllow (false, true);
		mIntroduceToll.gameObject.SetActive (false);
	}

	// Use this for initialization
	void Start () {
		// Both coroutines run at once, so roadPay's 19-second timer starts here no matter how fast
		// the player steps through the panels.
		StartTreasure ();
		StartCoroutine (roadPay ());
	}
	/// <summary>
	/// 监狱介绍开始
	/// </summary>
	public void StartTreasure()
	{  
		StartCoroutine (SwitchUI (mIntroducePrision,mNoticeDick, null, Key.Down));
	}

	/// <summary>
	/// 切换面板
	/// </summary>
	public IEnumerator SwitchUI(GameObject one,GameObject two,GameObject seleadObj,Key KEY)
	{
		FalseUI (mNoticeDick);
		yield return new WaitForSeconds (1);
		//监狱

		TrueUI (mIntroducePrision);
		GuideCtrl.Instance.ChangerKeyAllow (false, false);
		GuideGameingCtrl.Instance.MKeyListen = true;

		// Each wait loop yields before checking, so a flag set by keyReleased is seen on the next
		// physics step. Clearing mNextStep on exit stops one press from skipping two panels.
		while (true)
		{
			yield return new WaitForFixedUpdate ();
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
		}

		//姓名
		FalseUI (one);
		TrueUI (mIntroduceUserInfoUI);

		GuideGameingCtrl.Instance.MKeyListen = true;

		while (true)
		{
			yield return new WaitForFixedUpdate ();
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
		}

		//现金
		FalseUI (mIntroduceUserInfoUI);
		TrueUI (mIntroduceCoin);

		GuideGameingCtrl.Instance.MKeyListen = true;

		while (true)
		{
			yield return new WaitForFixedUpdate ();
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
		}

		//能量
		FalseUI (mIntroduceCoin);
		TrueUI (mIntroduceEnergy);

		GuideGameingCtrl.Instance.MKeyListen = true;

		while (true)
		{
			yield return new WaitForFixedUpdate ();
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
		}

		//房产
		FalseUI (mIntroduceEnergy);
		TrueUI (mIntroduceHouse);
		GuideGameingCtrl.Instance.MKeyListen = true;

		while (true)
		{
			yield return new WaitForFixedUpdate ();
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
		}

		//名词
		FalseUI (mIntroduceHouse);
		TrueUI (mInroduceRank);

		GuideGameingCtrl.Instance.MKeyListen = true;

		while (true)
		{
			yield return new WaitForFixedUpdate ();
			if (mNextStep) 
			{
				GuideGameingCtrl.Instance.MKeyListen = false;
				mNextStep = false;
				break;
			}
		}

		//筛子
		FalseUI (mInroduceRank);
		FalseUI (mIntroduceUserInfoUI);

		// Replaces the notice text with the end-of-introduction prompt before the notice is shown.
		mNoticeDick.transform.GetChild (1).GetComponent<Text>().text = "好了,您的属性介绍完毕，让我们继续游戏吧！请选中骰子按钮，按下<color=#FB0918FF><size=40>“确认”</size></color>键扔骰子！";
		TrueUI (two);
		if (seleadObj != null) 
		{
			EventSystem.current.SetSelectedGameObject (seleadObj);
		}
		GuideCtrl.Instance.ChangerKeyAllow (true, true);

		GuideGameingCtrl.Instance.MKeyListen = true;
		// Recomputes permissions every step: (true, true) only while the dice button is selected,
		// otherwise (true, false). The loop ends once the dice button's grandparent container is
		// inactive, whatever is selected.
		while (true) 
		{
			if (GuideGameingCtrl.Instance.MKeyListen) 
			{
				if (EventSystem.current.currentSelectedGameObject == mDickButton.gameObject) 
				{
					GuideCtrl.Instance.ChangerKeyAllow (true, true);
				} 
				else 
				{
					GuideCtrl.Instance.ChangerKeyAllow (true, false);
				}
			}

			if (!mDickButton.transform.parent.parent.gameObject.activeSelf) 
			{
				break;
			} 
			yield return new WaitForFixedUpdate ();
		}
		FalseUI (two);

	}
	/// <summary>
	/// 过路费提示
	/// </summary>
	/// <returns>The pay.</returns>
	IEnumerator roadPay()
	{
		yield return new WaitForSeconds (19f);
		mIntroduceToll.gameObject.SetActive(true);
		// Slides in to x 678 over one second, waits two seconds, then slides out to 1236 over one
		// second and is deactivated.
		mIntroduceToll.gameObject.transform.DOLocalMoveX (678f,1f);
		yield return new WaitForSeconds (2f);
		mIntroduceToll.gameObject.transform.DOLocalMoveX (1236f,1f);
		yield return new WaitForSeconds (1f);
		mIntroduceToll.gameObject.SetActive(false);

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
		// 下一步
		if (GuideGameingCtrl.Instance.MKeyListen && key != Key.OK && key != Key.Back) 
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
