/*
 * Walks the player through the role screen's guide prompts: role, skin, card package, the
 * bought-card introduction, and the start button. Each public start method launches a coroutine
 * that shows a notice, waits, sets mKey and then polls every FixedUpdate until keyReleased sets
 * isGoNext. NoticeSolve moves the UI selection to a target found by fixed child indexes in the
 * parent hierarchy and adjusts ChangerKeyAllow. While enabled, the component listens for key input
 * and for BuyCardResponseEvent. popWindow counts stacked popups so that key listening pauses until
 * all of them close.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GuideSelectedRole : MonoBehaviour, KeyInputListener
{
	Button mStartGameButton;
	Image mStartBBroder;
	GameObject mAllRole, mAllRole_1;
	GameObject mSeleadRole;
	GameObject mSeleadSkin;
	GameObject mSeleadCard;
	GameObject mStartGame;
	GameObject mLookCard;

	bool isListenKey;
	bool isGoNext;
	GameObject mskin;
	GameObject mCardBag;
	Key mKey;
	/// <summary>
	/// Number of open popups; listening resumes only when it returns to zero.
	/// </summary>
	int mPopCount;

	void Awake()
	{
		mStartGameButton = transform.parent.Find("Prewar/Match/BtyMatch").GetComponent<Button>();
		mStartBBroder = transform.parent.Find("Prewar/Match/HightImage").GetComponent<Image>();
		mAllRole = transform.Find("Bg").gameObject;
		mAllRole_1 = mAllRole.transform.Find("sprite").gameObject;
		FalseUI(mAllRole_1);
		mSeleadRole = transform.Find("SeleadRoleNotice").gameObject;
		mSeleadSkin = transform.Find("SeleadSkinNotice").gameObject;
		mSeleadCard = transform.Find("SeleadCardNotice").gameObject;
		mLookCard = transform.Find("LookCardNotice").gameObject;
		mStartGame = transform.Find("SeleadButtonNotice").gameObject;
	}

	void OnEnable()
	{
		Singleton<InputKeyManager>.Instance.register(this);
		// Paired with the unregistration in OnDisable, so a disabled guide gets no purchase
		// responses.
		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuyCardResponseEvent, onBuyCardResponse);
	}
	void Start()
	{
	}

	void NoticeSolve(string str)
	{

		switch (str)
		{
			case "mSeleadRole":
				GuideCtrl.Instance.ChangerKeyAllow(true, true);
				break;
			case "mSeleadSkin":
				// The skin entry is found by index: parent child 0, then child 4, then the first
				// child three levels down; a change in hierarchy order selects a different object.
				mskin = transform.parent.GetChild(0).GetChild(4).GetChild(0).GetChild(0).GetChild(0).gameObject;
				EventSystem.current.SetSelectedGameObject(mskin);
				GuideCtrl.Instance.ChangerKeyAllow(false, true);
				break;
			case "mSeleadCard":
				mCardBag = transform.parent.GetChild(0).GetChild(5).GetChild(0).GetChild(0).GetChild(0).gameObject;
				EventSystem.current.SetSelectedGameObject(mCardBag);
				GuideCtrl.Instance.ChangerKeyAllow(false, true);
				break;
			case "mStartGame":
				EventSystem.current.SetSelectedGameObject(mStartGameButton.gameObject);
				GuideCtrl.Instance.ChangerKeyAllow(false, true);
				// ImageStye pulses the border's alpha between 0 and 1 once per second.
				mStartBBroder.gameObject.AddComponent<ImageStye>();
				break;
			default:
				break;
		}

	}

	void onBuyCardResponse(EventBase eb)
	{
		Monopoly.CardPackageBuyResponse response = eb.eventValue as Monopoly.CardPackageBuyResponse;
		// Result 0 is the only case handled; other results leave the card notice as it is.
		if (response.Result == 0)
		{
			FalseUI(mSeleadCard);
			// Checking and then deleting CardRespose limits the introduction to the first
			// successful purchase, and delete also saves the change to PlayerPrefs.
			if (Singleton<GuideHallManger>.Instance.isFrist("CardRespose"))
			{
				StartCoroutine(IntroduceCard(response));
				Singleton<GuideHallManger>.Instance.delete("CardRespose");
			}
		}
	}

	IEnumerator IntroduceCard(Monopoly.CardPackageBuyResponse res)
	{
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		Text desText = transform.GetChild(2).GetChild(2).GetComponent<Text>();
		// Only the first card in CardList is described, and the text asks for Down, which matches
		// the mKey set below.
		desText.text = "恭喜您获得了一张" + res.CardList[0].Name + "卡:" + res.CardList[0].Desc + "\n按方向键<color=#FB0918FF><size=40>“下”</size></color>选择开始游戏吧！";
		// The text is filled before this two-second wait, and the notice (child 2) appears only
		// after it.
		yield return new WaitForSeconds(2f);
		transform.GetChild(2).gameObject.SetActive(true);
		mKey = Key.Down;
		isGoNext = false;
		while (true)
		{
			// Set on every iteration, so a popWindow(true) during this loop is overridden at the
			// next step.
			isListenKey = true;
			yield return new WaitForFixedUpdate();
			if (isGoNext)
			{
				transform.GetChild(2).gameObject.SetActive(false);
				EventSystem.current.SetSelectedGameObject(mStartGameButton.gameObject);
				break;
			}
		}
		isListenKey = false;
		isGoNext = false;
	}
	void FalseUI(GameObject f)
	{
		if (f == null)
		{
			return;
		}
		f.SetActive(false);
	}

	void TrueUI(GameObject t)
	{
		if (t == null)
		{
			return;
		}
		t.SetActive(true);
	}

	public void startRoleSelected()
	{
		StartCoroutine(onSelectedRole());
	}
	IEnumerator onSelectedRole()
	{
		GuideCtrl.Instance.ChangerKeyAllow(false, true);
		transform.GetChild(0).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		GuideCtrl.Instance.ChangerKeyAllow(true, true);
		isListenKey = true;
		// Clearing isGoNext drops any matching release that arrived during the delay.
		isGoNext = false;
		mKey = Key.Down;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (isGoNext)
			{
				transform.GetChild(0).gameObject.SetActive(false);
				GuideCtrl.Instance.ChangerKeyAllow(true, false);
				break;
			}
		}
		isGoNext = false;
		// The second phase uses the same Down key: the skin entry is selected and its notice
		// shown, and the next release closes it.
		NoticeSolve("mSeleadSkin");
		mSeleadSkin.gameObject.SetActive(true);
		mKey = Key.Down;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (isGoNext)
			{
				mSeleadSkin.gameObject.SetActive(false);
				GuideCtrl.Instance.ChangerKeyAllow(true, false);
				break;
			}
		}
		isListenKey = false;
		isGoNext = false;
		// Ends with the card bag selected, ready for the card package step.
		NoticeSolve("mSeleadCard");
	}
	public void popWindow(bool pop)
	{
		// For example, two pops and one close leave mPopCount at 1, so listening stays off; a
		// close with no matching pop drives it negative and listening never turns back on.
		if (pop)
		{
			mPopCount++;
			isListenKey = false;
		}
		else
		{
			mPopCount--;
			if (mPopCount == 0)
			{
				isListenKey = true;
			}
		}

	}
	public void startCardPackage()
	{
		StartCoroutine(onSelectedCardPackage());
	}
	IEnumerator onSelectedCardPackage()
	{
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		transform.GetChild(1).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		GuideCtrl.Instance.ChangerKeyAllow(false, true);
		isListenKey = true;
		mKey = Key.OK;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (isGoNext)
			{
				transform.GetChild(1).gameObject.SetActive(false);
				GuideCtrl.Instance.ChangerKeyAllow(true, true);
				break;
			}
		}
		isListenKey = false;
		isGoNext = false;
		// This call replaces the (true, true) set when the loop ended, so it is the state the step
		// leaves behind.
		GuideCtrl.Instance.ChangerKeyAllow(false, true);
	}
	public void startBtyStart()
	{
		StartCoroutine(onSelectedBty());
	}
	IEnumerator onSelectedBty()
	{
		// Hides the card package notice and LookCardNotice before the start-button notice (child
		// 3) appears.
		transform.GetChild(1).gameObject.SetActive(false);

		FalseUI(mLookCard);
		GuideCtrl.Instance.ChangerKeyAllow(false, true);
		transform.GetChild(3).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		isListenKey = true;
		mKey = Key.OK;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (isGoNext)
			{
				transform.GetChild(3).gameObject.SetActive(false);
				GuideCtrl.Instance.ChangerKeyAllow(true, true);
				break;
			}
		}
		isListenKey = false;
		isGoNext = false;
	}

	void OnDisable()
	{
		GuideCtrl.Instance.ChangerKeyAllow(true, true);
		Singleton<InputKeyManager>.Instance.unregister(this);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuyCardResponseEvent, onBuyCardResponse);
	}

	public bool keyPressed(Key key)
	{
		return false;
	}

	public bool keyReleased(Key key)
	{
		// Unlike the home version, this never reports a key as handled and always returns false.
		if (isListenKey && key == mKey)
		{
			isGoNext = true;
		}

		return false;
	}
}
