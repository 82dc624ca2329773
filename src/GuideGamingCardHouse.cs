/*
 * Runs the card-house tutorial step. AfterArriCardHousef starts a coroutine that shows an intro,
 * calls the guide game's CardHouse, then prompts for a direction key. It waits until a direction
 * key has been released while GuideGameingCtrl.MKeyListen is on and the first card button is
 * selected. keyReleased feeds that wait through mNextStep, or sends Back to the controller's exit
 * prompt. After the prompt the step shows the card background and hides both panels once the
 * UI_DiceOrCard panel is hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GuideGamingCardHouse : MonoBehaviour, KeyInputListener
{
    delegate void CallBack(string str);

    private GameObject mIntroduceCardHouse;
    private GameObject mNoticeDick;
    private LogicGuideGame logicGuideGame;
    private GameObject mCardBG;
    private GameObject mDickButton;
    private GameObject mCardButton;
    Dictionary<string, CallBack> function = new Dictionary<string, CallBack>();
    bool mListenKey = false;//检测按键
    bool mNextStep = false;//跳出循环
    Key mKEY;

    void Awake()
    {
        mIntroduceCardHouse = transform.Find("IntroduceCardHouse").gameObject;
        mCardBG = transform.Find("CardBG").gameObject;
        // DickButton sits under UI_DiceOrCard/Dick, so its grandparent, used for mCardButton and
        // the final wait, is the UI_DiceOrCard panel; mNoticeDick lives inside the Notice_LandBuy
        // panel and is shared with it.
        mDickButton = transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
        mNoticeDick = transform.parent.Find("Notice_LandBuy/IntroduceDick").gameObject;
        mCardButton = mDickButton.transform.parent.parent.transform.Find("Card/CardBG/Card_1/ButtonCard_1").gameObject;
    }

    void OnEnable()
    {
        logicGuideGame = (LogicGuideGame)Singleton<LogicManager>.Instance.getCurrent();
        Singleton<InputKeyManager>.Instance.register(this);
    }
    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
        // Keys are re-enabled with ChangerKeyAllow(true, true) whenever the step is disabled,
        // including when Unity stops the coroutine part-way.
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
    }
    /// <summary>
    /// The panel must be active first (GuideGameingCtrl.NoticeCardHouse does this), since Unity
    /// cannot start a coroutine on an inactive object.
    /// </summary>
    public void AfterArriCardHousef()
    {
        StartCoroutine(AfterArriCardHouse());
    }
    IEnumerator AfterArriCardHouse()
    {
        TrueUI(mIntroduceCardHouse);
        yield return new WaitForSeconds(2f);
        FalseUI(mIntroduceCardHouse);
        yield return new WaitForSeconds(0.5f);
        logicGuideGame.CardHouse();
        yield return new WaitForSeconds(2f);
        StartCoroutine(CardHouseAniAfter(mNoticeDick, mCardBG, mDickButton, Key.Left));

    }
    IEnumerator CardHouseAniAfter(GameObject one, GameObject two, GameObject seleadObj, Key KEY)
    {
        mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "按方向键<color=#FB0918FF><size=40>“左右”</size></color>，查看卡片属性";
        //按键启动
        TrueUI(mNoticeDick);
        GuideCtrl.Instance.ChangerKeyAllow(true, false);
        GuideGameingCtrl.Instance.MKeyListen = true;
        // Polled once per fixed step: mNextStep stays true after a direction key until the
        // selection reaches mCardButton, and nothing advances while the exit dialog has cleared
        // MKeyListen.
        while (true)
        {
            if (GuideGameingCtrl.Instance.MKeyListen && mNextStep)
            {
                if (EventSystem.current.currentSelectedGameObject == mCardButton)
                {
                    GuideGameingCtrl.Instance.MKeyListen = false;
                    mNextStep = false;
                    break;
                }
            }
            yield return new WaitForFixedUpdate();
        }
        //按键失效
        FalseUI(one);
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        TrueUI(two);
        yield return new WaitForSeconds(1f);
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
        // Waits for the dice-or-card panel to be hidden before clearing this step's two panels.
        while (true)
        {
            if (mDickButton.transform.parent.parent.gameObject.activeSelf == false)
            {
                FalseUI(one);
                FalseUI(two);
                break;
            }
            yield return new WaitForFixedUpdate();
        }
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

    #region 按键监听
    public bool keyPressed(Key key)
    {
        return false;
    }

    public bool keyReleased(Key key)
    {
        // Keys count toward the step only while the controller's listen flag is on.
        if (GuideGameingCtrl.Instance.MKeyListen)
        {
            // OK and Back never count as the direction key for this step; Back falls through
            // to the exit prompt.
            if (key != Key.OK && key != Key.Back)
            {
                mNextStep = true;
                return true;
            }
        }
        // Back passes the current selection so it can be restored if the exit is cancelled.
        if (key == Key.Back)
        {
            GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
            return true;
        }
        return false; 
    }
    #endregion

}
