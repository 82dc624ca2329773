/*
 * Drives the in-game tutorial for building and upgrading a house, using a card, and the final step
 * that hands the turn to the AI through LogicGuideGame.AiEnter. The public entry points start
 * coroutines that show introduction panels, gate keys through GuideCtrl.ChangerKeyAllow and switch
 * the ButtonListener on UI_ProHouse off or on. A step advances through the shared
 * GuideGameingCtrl.Instance.MKeyListen flag and this object's mNextStep. keyReleased sets
 * mNextStep on any key except OK or Back; Back exits the guide instead. The dice and card waits
 * end when the UI_DiceOrCard panel itself is deactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class GuideGamingUpHouse : MonoBehaviour, KeyInputListener {

    GameObject mIntroduceUpHouse;
    GameObject mIntroduceMakeCard;
    GameObject mNoticeDick;
    GameObject mIntroduceMakeCardBG;
    GameObject mProHouse;
    GameObject mDickButton;
    GameObject mCardButton;
    bool mListenKey = false;
    bool mNextStep = false;
    Key mKEY;
    LogicGuideGame mLogicGame;
    void Awake() {

        mDickButton = this.transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
        // The dice button's grandparent is UI_DiceOrCard, so the card button is resolved under
        // that same panel.
        mCardButton = mDickButton.transform.parent.parent.transform.Find("Card/CardBG/Card_1/ButtonCard_1").gameObject;

        mIntroduceUpHouse = this.transform.Find("IntroduceCreator").gameObject;
        mIntroduceMakeCard = this.transform.Find("IntroduceMakeCard").gameObject;
        mIntroduceMakeCardBG = this.transform.Find("IntroduceMakeCardBG").gameObject;
        mNoticeDick = this.transform.parent.Find("Notice_LandBuy/IntroduceDick").gameObject;
        mProHouse = this.transform.parent.parent.Find("UI_ProHouse").gameObject;
    }
    void OnEnable() {
        InputKeyManager.Instance.register(this);
    }

    void OnDisable() {
        InputKeyManager.Instance.unregister(this);
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
    }
    public void StartGuideCreatHouse() {
        GuideGameingCtrl.Instance.NoticeTips().gameObject.SetActive(false);
        // The house panel's ButtonListener stays disabled until CreatHouse re-enables it after its
        // one-second delay and two-second introduction.
        mProHouse.transform.GetComponent<ButtonListener>().enabled = false;
        StartCoroutine(CreatHouse());
    }

    public void StartGuideCreatAfter() {
        StartCoroutine(UpHouse(mIntroduceMakeCard, mIntroduceMakeCardBG, mCardButton, Key.Down));
    }

    public void StartGuideUpPanel() {
        mProHouse.transform.GetComponent<ButtonListener>().enabled = false;
        StartCoroutine(UpHousePanel());
    }

    public void StartGuideUpPanelAfter() {
        StartCoroutine(UpHouseAfter(mIntroduceMakeCard, null, null, Key.Down));
    }

    public void LastBuyLand() {
        StartCoroutine(LastBuyLandIE());

    }

    IEnumerator CreatHouse() {
        // Both key groups stay locked for the 1s delay and the 2s display, and then only OK is
        // allowed.
        GuideCtrl.Instance.ChangerKeyAllow(false, false);

        yield return new WaitForSeconds(1F);
        TrueUI(mIntroduceUpHouse);
        yield return new WaitForSeconds(2F);
        FalseUI(mIntroduceUpHouse);
        mProHouse.transform.GetComponent<ButtonListener>().enabled = true;
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
    }

    IEnumerator UpHouse(GameObject one, GameObject two, GameObject seleadObj, Key KEY) {
        FalseUI(mNoticeDick);

        GuideCtrl.Instance.ChangerKeyAllow(false, false);

        yield return new WaitForSeconds(1F);

        // The card introduction stays up until a key other than OK or Back is released while
        // MKeyListen is set.
        TrueUI(mIntroduceMakeCard);
        mKEY = KEY;
        GuideGameingCtrl.Instance.MKeyListen = true;
        while (true) {
            // MKeyListen must still be set for the step to end; clearing both flags makes the next
            // wait start from a clean state.
            if (GuideGameingCtrl.Instance.MKeyListen && mNextStep) {
                GuideGameingCtrl.Instance.MKeyListen = false;
                mNextStep = false;
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(one);

        // Second step: focus moves to the first card and the background panel shows, again waiting
        // for a non-OK, non-Back release.
        EventSystem.current.SetSelectedGameObject(mCardButton);
        TrueUI(two);
        GuideGameingCtrl.Instance.MKeyListen = true;
        while (true) {
            if (GuideGameingCtrl.Instance.MKeyListen && mNextStep) {
                GuideGameingCtrl.Instance.MKeyListen = false;
                mNextStep = false;
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(two);
        GuideCtrl.Instance.ChangerKeyAllow(true, false);
        yield return new WaitForSeconds(1F);
        mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，使用原地停留卡";
        TrueUI(mNoticeDick);
        GuideGameingCtrl.Instance.MKeyListen = true;

        // The key gate is re-evaluated every physics step. OK is allowed only while the card
        // button is selected, and left/right stays open so focus can move.
        while (true) {
            if (GuideGameingCtrl.Instance.MKeyListen) {
                if (EventSystem.current.currentSelectedGameObject == mCardButton) {
                    GuideCtrl.Instance.ChangerKeyAllow(true, true);
                } else {
                    GuideCtrl.Instance.ChangerKeyAllow(true, false);
                }
                // activeSelf reads the panel's own flag, so the loop ends only when UI_DiceOrCard
                // itself is deactivated, not when a parent is.
                if (!mDickButton.transform.parent.parent.gameObject.activeSelf) {
                    break;
                }
            }
            yield return new WaitForFixedUpdate();
        }

        GuideGameingCtrl.Instance.MKeyListen = false;
        FalseUI(mNoticeDick);
    }

    public IEnumerator UpHousePanel() {
        // Reuses the creator introduction with new text for 2s with all keys locked. When it ends,
        // only the house panel's ButtonListener is re-enabled and the keys stay locked.
        mIntroduceUpHouse.transform.GetChild(1).GetComponent<Text>().text = "使用成功，触发再次到达功能！";
        TrueUI(mIntroduceUpHouse);
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        yield return new WaitForSeconds(2F);
        FalseUI(mIntroduceUpHouse);
        mProHouse.transform.GetComponent<ButtonListener>().enabled = true;
    }

    public IEnumerator UpHouseAfter(GameObject one, GameObject two, GameObject seleadObj, Key KEY) {
        FalseUI(mNoticeDick);

        GuideCtrl.Instance.ChangerKeyAllow(false, false);

        yield return new WaitForSeconds(1F);
        mIntroduceMakeCard.transform.GetChild(1).GetComponent<Text>().text = "升级成功！继续游戏吧！";

        TrueUI(mIntroduceMakeCard);
        mKEY = Key.Down;
        GuideGameingCtrl.Instance.MKeyListen = true;
        // mNextStep is cleared before listening, so an earlier release does not end this step at
        // once.
        mNextStep = false;
        while (true) {
            if (GuideGameingCtrl.Instance.MKeyListen && mNextStep) {
                GuideGameingCtrl.Instance.MKeyListen = false;
                mNextStep = false;
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        EventSystem.current.SetSelectedGameObject(mDickButton);
        FalseUI(mIntroduceMakeCard);

        mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
        TrueUI(mNoticeDick);
        EventSystem.current.SetSelectedGameObject(mDickButton);
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
        GuideGameingCtrl.Instance.MKeyListen = true;
        // This is the same gate as in UpHouse, but for the dice button. The extra yield inside the
        // branch makes each listening pass wait two physics steps.
        while (true) {

            if (GuideGameingCtrl.Instance.MKeyListen) {
                if (EventSystem.current.currentSelectedGameObject == mDickButton.gameObject) {
                    GuideCtrl.Instance.ChangerKeyAllow(true, true);
                    // The panel check sits inside the dice-selected branch, so the loop ends only
                    // on a pass where the dice button is selected and the panel is already hidden.
                    if (!mDickButton.transform.parent.parent.gameObject.activeSelf) {

                        FalseUI(mNoticeDick);
                        break;
                    }
                } else
                    GuideCtrl.Instance.ChangerKeyAllow(true, false);
                yield return new WaitForFixedUpdate();
            }
            yield return new WaitForFixedUpdate();


        }
        GuideGameingCtrl.Instance.MKeyListen = false;
        FalseUI(mNoticeDick);
    }

    /// <summary>
    /// Shows the message for 2s with child 3 of the introduction hidden, locks all keys and passes
    /// control to the current logic. That logic must be a LogicGuideGame, or the cast throws
    /// InvalidCastException.
    /// </summary>
    IEnumerator LastBuyLandIE() {
        FalseUI(mNoticeDick);
        yield return new WaitForSeconds(1F);
        mIntroduceMakeCard.transform.GetChild(1).GetComponent<Text>().text = "体力值低于6，无法行动了，看看对手行动吧！";
        mIntroduceMakeCard.transform.GetChild(3).gameObject.SetActive(false);
        TrueUI(mIntroduceMakeCard);
        yield return new WaitForSeconds(2F);
        FalseUI(mIntroduceMakeCard);
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        mLogicGame = (LogicGuideGame)LogicManager.Instance.getCurrent();
        mLogicGame.AiEnter();
    }
    void TrueUI(GameObject T) {
        if (T == null)
            return;
        T.gameObject.SetActive(true);
    }

    void FalseUI(GameObject F) {
        if (F == null)
            return;
        F.gameObject.SetActive(false);
    }

    public bool keyPressed(Key key) {
        return false;
    }
    public bool keyReleased(Key key) {

        // While MKeyListen is set, any key except OK and Back advances a step. Back exits the
        // guide whether or not that flag is set, passing the focused object.
        if (GuideGameingCtrl.Instance.MKeyListen && key != Key.OK && key != Key.Back) {

            mNextStep = true;
            return true;

        }else if(key == Key.Back){
            GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
            return true;
        }
        return false;

    }
}
