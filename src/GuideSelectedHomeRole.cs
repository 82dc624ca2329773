/*
 * Runs three home-screen guide prompts, each started by a public method that launches a coroutine.
 * Each coroutine shows one child notice, waits a second, then polls every FixedUpdate until its
 * exit condition: an OK release for the type step, the start button becoming selected for the role
 * step, or the selection leaving the start button for the button step. While enabled, the
 * component is registered with InputKeyManager. keyReleased sets isGoNext when listening is on and
 * the key matches mKey. OnDisable restores ChangerKeyAllow(true, true), unregisters, and turns the
 * notices off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GuideSelectedHomeRole : MonoBehaviour, KeyInputListener
{
	Button mStartGameButton;
	Image mStartBBroder;
	GameObject mAllRole, mAllRole_1;
	GameObject mSeleadRole;
	GameObject mSeleadCard;
	GameObject mStartGame;

	/// <summary>
	/// isListenKey gates keyReleased, and isGoNext is the flag the coroutines poll; each coroutine
	/// clears both as it ends.
	/// </summary>
	bool isListenKey;
	bool isGoNext; 
	GameObject mskin;
	GameObject mCardBag;
	/// <summary>
	/// Only onSelectedType sets mKey (to Key.OK); the other steps do not depend on it.
	/// </summary>
	Key mKey;

	void Awake()
	{
		// Find returns null for a missing path, so GetComponent here throws and Awake stops before
		// the notices are cached.
		mStartGameButton = transform.parent.Find("Prewar/Match/BtyMatch").GetComponent<Button>();
		mStartBBroder = transform.parent.Find("Prewar/Match/HightImage").GetComponent<Image>();
		mAllRole = transform.Find("Bg").gameObject;
		mAllRole_1 = mAllRole.transform.Find("sprite").gameObject;
		FalseUI(mAllRole_1);
		mSeleadRole = transform.Find("SeleadTypeNotice").gameObject;
		mSeleadCard = transform.Find("SeleadRoleNotice").gameObject;
		mStartGame = transform.Find("SeleadButtonNotice").gameObject;
	}

	void OnEnable()
	{
		Singleton<InputKeyManager>.Instance.register(this);
	}
	void Start()
	{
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


	public void startTypeSelected()
	{ 
		StartCoroutine(onSelectedType());
	}
	IEnumerator onSelectedType()
	{
		GuideCtrl.Instance.ChangerKeyAllow(true, true);
		transform.GetChild(0).gameObject.SetActive(true);
		// Listening starts only after this one-second delay, so an OK released earlier is ignored.
		yield return new WaitForSeconds(1f);
		mKey = Key.OK;
		isListenKey = true;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (isGoNext)
			{
				transform.GetChild(0).gameObject.SetActive(false);
				GuideCtrl.Instance.ChangerKeyAllow(true, true);
				break;
			}
		}
		isListenKey = false;
		isGoNext = false;
	}
	public void startRoleSelected()
	{
		StartCoroutine(onSelectedRole());
	}
	IEnumerator onSelectedRole()
	{
		GuideCtrl.Instance.ChangerKeyAllow(true, true);
		transform.GetChild(1).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		isListenKey = true;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			// This step ignores isGoNext and ends only when the start button becomes the current
			// selection.
			if (EventSystem.current.currentSelectedGameObject== mStartGameButton.gameObject)
			{
				transform.GetChild(1).gameObject.SetActive(false);
				GuideCtrl.Instance.ChangerKeyAllow(true, true);
				break;
			}
		}
		isListenKey = false;
		isGoNext = false;
	}
	public void startBtyStart()
	{
		StartCoroutine(onSelectedBty());
	}
	IEnumerator onSelectedBty()
	{
		GuideCtrl.Instance.ChangerKeyAllow(false, false);
		transform.GetChild(2).gameObject.SetActive(true);
		// Selecting the start button first is needed because the loop below exits as soon as the
		// selection differs from it.
		EventSystem.current.SetSelectedGameObject(mStartGameButton.gameObject);
		yield return new WaitForSeconds(1f);
		GuideCtrl.Instance.ChangerKeyAllow(true, true);
		isListenKey = true;
		while (true)
		{
			yield return new WaitForFixedUpdate();
			if (EventSystem.current.currentSelectedGameObject != mStartGameButton.gameObject)
			{
				transform.GetChild(2).gameObject.SetActive(false);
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
		transform.GetChild(2).gameObject.SetActive(false);
		// Deactivating the whole object keeps the guide hidden until something re-enables it,
		// which also registers it again.
		gameObject.SetActive(false);
	}

	public bool keyPressed(Key key)
	{
		return false;
	}

	public bool keyReleased(Key key)
	{
		if (isListenKey && key == mKey)
		{
			isGoNext = true;
		}
		// Returns true only for Back, whether or not a guide step is listening.
		if (key == Key.Back)
		{
			return true;
		}
		return false;
	}
}
