/*
 * Prompts the player to throw the dice: the dice button is selected, key permission is locked for
 * one second, then the notice is shown with the dice tip. While the shared MKeyListen flag is
 * true, key permission is recomputed each fixed update from whether the dice button is still
 * selected, and the stage ends when the dice-or-card panel is deactivated, hiding the notice and
 * clearing the flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public class GuideGamingDestiny : MonoBehaviour, KeyInputListener
{
	GameObject mIntroduceDestiny;
	GameObject mNoticeDick;

	GameObject mDickButton;
    bool mListenKey;
    bool mNextStep;
    Key mKEY;
	private void Awake()
	{
		mIntroduceDestiny = transform.Find ("IntroduceDestiny").gameObject;
		mDickButton = transform.parent.parent.Find ("UI_DiceOrCard/Dick/DickButton").gameObject;
		mNoticeDick = transform.parent.Find ("Notice_LandBuy/IntroduceDick").gameObject;
    }
    private void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
    }
    private void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
    }
    public void StartDestiny()
    {
        GuideGameingCtrl.Instance.NoticeTreasure().gameObject.SetActive(false);
        StartCoroutine(SwitchUI(null, mNoticeDick, mDickButton, Key.Down));
	}
    public IEnumerator SwitchUI(GameObject one, GameObject two, GameObject seleadObj, Key KEY)
    {
        // Selection is set before the wait so the dice button is already selected when the loop
        // first compares it.
        EventSystem.current.SetSelectedGameObject(seleadObj);
		GuideCtrl.Instance.ChangerKeyAllow (false, false);
        yield return new WaitForSeconds(1);
        mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
        TrueUI(two);
        yield return new WaitForFixedUpdate();
            GuideCtrl.Instance.ChangerKeyAllow(false, true);
        GuideGameingCtrl.Instance.MKeyListen = true;
        while (true)
        {
			if (GuideGameingCtrl.Instance.MKeyListen) {
                if (EventSystem.current.currentSelectedGameObject == mDickButton)
                {
                    GuideCtrl.Instance.ChangerKeyAllow(true, true);
                }
                else
                {
                    GuideCtrl.Instance.ChangerKeyAllow(true, false);
                }
                // The exit check sits inside the MKeyListen test, so the stage cannot finish while
                // another component has the flag cleared.
                if (!mDickButton.transform.parent.parent.gameObject.activeSelf)
                {
                    break;
                }
            }
			yield return new WaitForFixedUpdate ();
        }
		FalseUI (two);
        GuideGameingCtrl.Instance.MKeyListen = false;
		GuideCtrl.Instance.ChangerKeyAllow (false, false);
    }
	void TrueUI(GameObject T)
	{
		if (T == null) {
			return;
		}
		T.gameObject.SetActive (true);
	}
	void FalseUI(GameObject F)
	{
		if (F == null) {
			return;
		}
		F.gameObject.SetActive (false);
	}

    public bool keyPressed(Key key)
    {
        return false;
    }
    public bool keyReleased(Key key)
    {
        // Only Back is handled here; direction keys never set mNextStep in this class, since the
        // loop waits on the panel instead.
        if (key == Key.Back)
        {
            GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
            return true;
        }
        return false;
    }
}
