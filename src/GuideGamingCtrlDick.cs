/*
 * Runs one timed stage of the guided game: an intro panel for two seconds, the card-house call on
 * the guide logic, then a prompt that ends once a direction key has been released and the first
 * card button is selected. It then shows a card backdrop until the dice-or-card panel closes,
 * flashes a land backdrop for four seconds, and reopens the card control panel until the player
 * closes it. The coroutine and keyReleased share mNextStep and the global MKeyListen flag, which
 * the coroutine polls every fixed update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public class GuideGamingCtrlDick : MonoBehaviour, KeyInputListener
{
    GameObject mIntroduceDickCtrl;
    GameObject mCardBG;//透明背景
    GameObject mLandBG;//透明背景二
    GameObject mCardCtrlPanel;
    GameObject mNoticeDick;

    GameObject mCtrlDickPanel;
    LogicGuideGame logicGuideGame;

    GameObject mDickButton;
    GameObject mCardButton;
    bool mListenKey;
    bool mNextStep;
    Key mKEY;
    private void Awake()
    {
        // Each lookup is a fixed path under this object, its parent or grandparent; a missing node
        // makes Find return null and the .gameObject access throw.
        mIntroduceDickCtrl = transform.Find("IntroducCtrlDick").gameObject;
        mDickButton = transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
        mCardButton = mDickButton.transform.parent.parent.transform.Find("Card/CardBG/Card_1/ButtonCard_1").gameObject;
        mCardBG = transform.Find("CardNoticeBG").gameObject;
        mLandBG = transform.Find("CardLandBG").gameObject;
        mCardCtrlPanel = transform.parent.parent.Find("UI_CtrollDice").gameObject;
        mNoticeDick = transform.parent.Find("Notice_LandBuy/IntroduceDick").gameObject;
        

    }
    private void OnEnable()
    {
        // Requires the current logic to be a LogicGuideGame; otherwise the field is null and the
        // later CardHouse call throws.
        logicGuideGame = Singleton<LogicManager>.Instance.getCurrent() as LogicGuideGame;
        Singleton<InputKeyManager>.Instance.register(this);
    }
    private void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
        // Disabling the object also stops its coroutines, so this reset is the one that applies
        // when a stage is cut short.
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
    }
    public void StartGuideCtrlDick()
    {
        GuideGameingCtrl.Instance.NoticeTips().gameObject.SetActive(false);
        StartCoroutine(StartGuideCtrlDickF());
    }
    IEnumerator StartGuideCtrlDickF()
    {
        
        TrueUI(mIntroduceDickCtrl);
        yield return new WaitForSeconds(2);
        FalseUI(mIntroduceDickCtrl);
        logicGuideGame.CardHouse();
        yield return new WaitForSeconds(2);
        StartCoroutine(SwitchUI(mIntroduceDickCtrl, mCardBG,mCardButton, Key.Down));
    }
    public IEnumerator SwitchUI(GameObject one, GameObject two, GameObject seleadObj, Key KEY)
    {
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        yield return new WaitForSeconds(1);
        // The only call passes mIntroduceDickCtrl as one, so the panel reappears with this
        // replacement text in its third child.
        mIntroduceDickCtrl.transform.GetChild(2).GetComponent<Text>().text = "运气真好，获得两张稀有卡片";
        TrueUI(one);
        yield return new WaitForSeconds(2);
        FalseUI(one);
        mNoticeDick.transform.GetChild(1).GetComponent<Text>().text= "按方向键<color=#FB0918FF><size=40>“左右”</size></color>，查看卡片属性卡片";
        TrueUI(mNoticeDick);
        GuideCtrl.Instance.ChangerKeyAllow(true, false);
        mKEY = Key.Left;
        yield return new WaitForFixedUpdate();
        GuideGameingCtrl.Instance.MKeyListen = true;
        mNextStep = false;
        // Both conditions must hold in the same fixed update: e.g. a direction key released while
        // the dice button is still selected sets mNextStep, which stays true until a later update
        // finds mCardButton selected, and only then does the loop end.
        while (true)
        {
            if (GuideGameingCtrl.Instance.MKeyListen) {
                if (mNextStep)
                {
                    if (EventSystem.current.currentSelectedGameObject == mCardButton)
                    {
                        GuideGameingCtrl.Instance.MKeyListen = false;
                        mNextStep = false;
                        break;
                    }
                }
            }
            yield return new WaitForFixedUpdate();
        }
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        FalseUI(mNoticeDick);
        TrueUI(mCardBG);
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
        // Waits for other code to deactivate the dice button's grandparent, the dice-or-card
        // panel; there is no timeout.
        while (true)
        {
            if (!mDickButton.transform.parent.parent.gameObject.activeSelf)
            {
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(mCardBG);
        GuideCtrl.Instance.ChangerKeyAllow(true, false);
        yield return new WaitForSeconds(1);
        FalseUI(mCardCtrlPanel);
        TrueUI(mLandBG);
        yield return new WaitForSeconds(4);
        FalseUI(mLandBG);
        TrueUI(mCardCtrlPanel.transform.GetChild(2).gameObject);
        TrueUI(mCardCtrlPanel);
        GameObject mReductionBtn = mCardCtrlPanel.transform.GetChild(1).GetChild(0).GetChild(4).GetChild(1).gameObject;
        GuideGameingCtrl.Instance.MKeyListen = true;
        while (true)
        {
            // The exit check sits inside the MKeyListen test, so the loop keeps waiting after the
            // panel closes if another writer has cleared the flag.
            if (GuideGameingCtrl.Instance.MKeyListen) {
                if (EventSystem.current.currentSelectedGameObject == mReductionBtn)
                {
                    GuideCtrl.Instance.ChangerKeyAllow(true, true);
                }
                else
                {
                    GuideCtrl.Instance.ChangerKeyAllow(true, false);
                }
                if (!mCardCtrlPanel.activeSelf)
                {
                    break;
                }
            }
            yield return new WaitForFixedUpdate();
        }
        GuideGameingCtrl.Instance.MKeyListen = false;
    }
    void TrueUI(GameObject T)
    {
        if (T == null)
        {
            return;
        }
        T.gameObject.SetActive(true);
    }
    void FalseUI(GameObject F)
    {
        if (F == null)
        {
            return;
        }
        F.gameObject.SetActive(false);
    }

    public bool keyPressed(Key key)
    {
        return false;
    }
    public bool keyReleased(Key key)
    {
        // Any key other than OK and Back counts as a step, but only while the shared flag is set;
        // Back exits the guide with the current selection whether or not the flag is set.
        if (GuideGameingCtrl.Instance.MKeyListen) {
            if (key != Key.OK && key != Key.Back)
            {
                mNextStep = true;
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
