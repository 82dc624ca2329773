/*
 * Drives the land-buying part of the guide in three stages started from outside: StartGame waits
 * for the first dice throw, AfterLandBuy explains the land chain and then card browsing, and
 * AfterLandChain shows the chain result and prompts another throw. Each stage is a coroutine that
 * polls every fixed update, either on mNextStep, which keyReleased raises for any key other than
 * OK and Back while the shared MKeyListen flag is true, or on the dice-or-card panel becoming
 * inactive. Enabling locks key permission and clears the selection; disabling resets permission to
 * (true, true) and unregisters the listener.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
public class GuideGamingLandBuy : MonoBehaviour, KeyInputListener
{
    GameObject mNotice_start;
    GameObject mDickButton;
    GameObject mCardButton;
    GameObject mLandBuyBg;
    GameObject mLandChain;
    GameObject mCardBG;
    bool mListenKey;
    bool mNextStep;
    Key mKEY = Key.Down;
    private GameObject mButton;
    private GameObject mGuideLandBuy;

    /// <summary>
    /// Find on a missing child returns null and the .gameObject access throws, so these names must
    /// match the scene.
    /// </summary>
    private void Awake()
    {
        mNotice_start = transform.Find("IntroduceDick").gameObject;
        mDickButton = transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
        mCardButton = mDickButton.transform.parent.parent.transform.Find("Card/CardBG/Card_1/ButtonCard_1").gameObject;

        mLandChain = transform.Find("LandChain").gameObject;
        mCardBG = transform.Find("CardBG").gameObject;
        mGuideLandBuy = transform.Find("LandBuyGuide").gameObject;
    }
    private void OnEnable()
    {
        // Clearing the selection here means nothing is selected until a stage sets one.
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        EventSystem.current.SetSelectedGameObject(null);
        Singleton<InputKeyManager>.Instance.register(this);
    }
    private void OnDisable()
    {
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
        Singleton<InputKeyManager>.Instance.unregister(this);
    }
    public void StartGame()
    {
        // Cleared here, so the loop in SwitchUI does nothing until another component sets
        // MKeyListen again; this class never sets it true before that loop.
        GuideGameingCtrl.Instance.MKeyListen = false;
        // one and two are the same notice: it is shown for the throw prompt, then reshown with new
        // text for one second after the throw.
        StartCoroutine(SwitchUI(mNotice_start, mNotice_start, null));
    }
    public void ShowLandBuyGuide(bool show = false)
    {
        mGuideLandBuy.gameObject.SetActive(show);
    }
    public void AfterLandBuy()
    {
        GuideGameingCtrl.Instance.NoticePrision().gameObject.SetActive(false);
        StartCoroutine(LandBuyAfter(mLandChain, mNotice_start, mCardButton, Key.Down));
    }

    public void AfterLandChain()
    {
        StartCoroutine(LandChainAfter(mLandChain, mNotice_start, mDickButton, Key.Down));
    }

    IEnumerator SwitchUI(GameObject one, GameObject two, GameObject seleadObj)
    {
        yield return new WaitForSeconds(4);
        TrueUI(one);
        yield return new WaitForFixedUpdate();
        while (true)
        {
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
                GuideGameingCtrl.Instance.MKeyListen = true;
                // The dice-or-card panel going inactive marks the throw as done.
                if (!mDickButton.transform.parent.parent.gameObject.activeSelf)
                {
                    GuideGameingCtrl.Instance.MKeyListen = false;
                    mNextStep = false;
                    break;
                }

            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(one);
        yield return new WaitForSeconds(2);
        mNotice_start.transform.GetChild(1).GetComponent<Text>().text = "哦呀，一点，您将前进一步";
        TrueUI(two);
        yield return new WaitForSeconds(1);
        FalseUI(two);
        // StartGame passes null, so no object is selected at the end of this stage.
        if (seleadObj != null)
        {
            EventSystem.current.SetSelectedGameObject(seleadObj);
        }
        GuideCtrl.Instance.ChangerKeyAllow(true, false);
    }

    IEnumerator LandBuyAfter(GameObject one, GameObject two, GameObject seleadObj, Key KEY)
    {
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        TrueUI(one);
        GuideGameingCtrl.Instance.MKeyListen = true;


        // MKeyListen was set just above, so the first direction key released after the chain
        // notice appears ends this wait.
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
        // Selection moves to the dice button so the player must move from it to the card with a
        // direction key in the next loop.
        EventSystem.current.SetSelectedGameObject(mDickButton);
        GuideCtrl.Instance.ChangerKeyAllow(true, false);
        yield return new WaitForSeconds(1);
        mNotice_start.transform.GetChild(1).GetComponent<Text>().text = "按方向键<color=#FB0918FF><size=40>“左右”</size></color>，查看卡片属性";
        TrueUI(two);
        mKEY = Key.Left;
        GuideGameingCtrl.Instance.MKeyListen = true;
        // Needs both a released direction key and the card button selected: e.g. a direction key
        // that moves the selection off the dice button sets mNextStep, and the loop ends at the
        // first update where mCardButton is selected, however many keys that takes.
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
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
        GuideGameingCtrl.Instance.MKeyListen = false;
        FalseUI(two);
        TrueUI(mCardBG);
        // The card backdrop stays up until other code deactivates the dice-or-card panel; there is
        // no timeout.
        while (true)
        {
            if (!mDickButton.transform.parent.parent.gameObject.activeSelf)
            {
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(mCardBG);
    }
    IEnumerator LandChainAfter(GameObject one, GameObject two, GameObject seleadObj, Key KEY)
    {

        GuideCtrl.Instance.ChangerKeyAllow(false, false);

        yield return new WaitForSeconds(1);
        // Replaces the chain panel's text before showing it, so the same LandChain object serves
        // both the buy and chain stages.
        mLandChain.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = "连锁成功，您可以收取更多的过路费啦。请继续<color=#FB0918FF><size=40>“扔骰子”</size></color>，看看运气如何。";
        TrueUI(mLandChain);
        mKEY = KEY;
        GuideGameingCtrl.Instance.MKeyListen = true;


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
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
        yield return new WaitForSeconds(1);
        mNotice_start.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
        TrueUI(two);

        while (true)
        {
            if (!mDickButton.transform.parent.parent.gameObject.activeSelf)
            {
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(two);
        // Unregisters at the end of the last stage, so later key releases, including Back, no
        // longer reach this listener until it is enabled again.
        Singleton<InputKeyManager>.Instance.unregister(this);
    }

    void Update()
    {
        if (EventSystem.current.currentSelectedGameObject != mButton && mButton != null)
        {
            EventSystem.current.currentSelectedGameObject.GetComponent<Button>().enabled = false;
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

    public bool keyPressed(Key key)
    {
        return false;
    }
    public bool keyReleased(Key key)
    {
        Debug.Log(key);
        // A direction key released while the flag is clear is ignored rather than queued, so
        // pressing too early does not skip a prompt.
        if (GuideGameingCtrl.Instance.MKeyListen) {
            if (key != Key.OK && key != Key.Back)
            {
                mNextStep = true;
                // Direction keys are consumed while listening, so no other listener sees them; the
                // event system still moves the selection.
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
