/*
 * Ends the guided game: ChangeAiRoleMessage writes fixed values into the AI role's display and
 * starts SwitchUI. SwitchUI hides the dice notice, shows the end intro after two seconds, then
 * waits until keyReleased raises mNextStep for a direction key while the shared MKeyListen flag is
 * true. It then swaps the intro for the notice and asks the current LogicGuideGame to show the
 * end-game UI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GuideGamingEndGame : MonoBehaviour, KeyInputListener
{
    
	GameObject mIntroduceEndGame;
	GameObject mNoticeDick;
	GameObject mAiRole;
	GameObject mEndPanel;

	GameObject mDickButton;
    bool mListenKey;
    bool mNextStep;
    Key mKEY;
	private void Awake()
	{
		mIntroduceEndGame = transform.Find ("InroduceEnd").gameObject;
		mDickButton = transform.parent.parent.Find ("UI_DiceOrCard/Dick/DickButton").gameObject;
		// The notice is the dice button's third sibling, not a named child, so reordering that
		// panel changes which object is toggled.
		mNoticeDick = mDickButton.transform.parent.GetChild (2).gameObject;
		mAiRole = transform.parent.parent.Find ("RoleAI_1").gameObject;
		mEndPanel = transform.parent.parent.Find ("UI_GameEnd").gameObject;
        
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
    public void ChangeAiRoleMessage()
	{
		// Writes through fixed child indices of the AI role; the values are set as literal text,
		// not computed.
		mAiRole.transform.GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "28/30";
		mAiRole.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = "0";
		mAiRole.transform.GetChild(0).GetChild(5).GetChild(2).gameObject.SetActive(false);
		mAiRole.transform.GetChild(0).GetChild(6).gameObject.SetActive(true);
        StartGameEnd();
    }
    void StartGameEnd()
    {       
        StartCoroutine(SwitchUI(mIntroduceEndGame, mNoticeDick, null, Key.Down));
	}
    public IEnumerator SwitchUI(GameObject one, GameObject two, GameObject seleadObj, Key KEY)
    {
        FalseUI(mNoticeDick);
        yield return new WaitForSeconds(2);
        TrueUI(mIntroduceEndGame);
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        mKEY = KEY;
        yield return new WaitForFixedUpdate();
        GuideGameingCtrl.Instance.MKeyListen = true;
		// mNextStep is not cleared before this loop, so a direction key released earlier while the
		// flag was already true ends the wait on the first update.
		while (true)
        {
            if (GuideGameingCtrl.Instance.MKeyListen) {
                if (mNextStep)
                {
                    GuideGameingCtrl.Instance.MKeyListen = false;
                    mNextStep = false;
                    break;
                }
            }
            yield return new WaitForFixedUpdate ();
        }
        FalseUI(one);
        TrueUI(two);
        if (seleadObj != null)
        {
            EventSystem.current.SetSelectedGameObject(seleadObj);
        }
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        // Requires the current logic to be a LogicGuideGame, otherwise logic is null and GameEndUI
        // throws.
        LogicGuideGame logic = Singleton<LogicManager>.Instance.getCurrent() as LogicGuideGame;
        logic.GameEndUI();
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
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
        if (GuideGameingCtrl.Instance.MKeyListen) {
            if (key != Key.OK && key != Key.Back)
            {
                mNextStep = true;
                return true;
            }
        }

        if (key == Key.Back)
        {
            GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
            return true;
        }
        return false;
    }
}
