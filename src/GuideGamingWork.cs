/*
 * Runs the in-game tutorial for the work event. StartGuideWork hides the dice notice from
 * GuideGameingCtrl and shows the work introduction until a direction key is released.
 * StartWaitTime later prompts the player to roll the dice again. Unlike GuideGamingUpHouse,
 * keyReleased here tests this object's own mListenKey, which SwitchUI sets together with the
 * shared MKeyListen flag. OnDisable unregisters from InputKeyManager and leaves OK allowed with
 * left/right blocked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
public class GuideGamingWork : MonoBehaviour, KeyInputListener {
    GameObject mWorkPanel;
    GameObject mIntroduceWork;
    GameObject mNoticeDick;

    GameObject mDickButton;
    GameObject mCardButton;
    bool mListenKey = false;
    bool mNextStep = false;
    Key mKEY;
    void Awake() {
        mDickButton = this.transform.parent.parent.Find("UI_DiceOrCard/Dick/DickButton").gameObject;
        mWorkPanel = this.transform.parent.parent.Find("UI_Talentmarket").gameObject;
        mCardButton = mDickButton.transform.parent.parent.transform.Find("Card/CardBG/Card_1/ButtonCard_1").gameObject;
        mNoticeDick = this.transform.parent.Find("Notice_LandBuy/IntroduceDick").gameObject;
        mIntroduceWork = this.transform.Find("IntroduceWork").gameObject;
    }
    void OnEnable() {
        InputKeyManager.Instance.register(this);
    }

    void OnDisable() {
        InputKeyManager.Instance.unregister(this);
        GuideCtrl.Instance.ChangerKeyAllow(false,true);
    }

    void Start() {

    }

    public void StartGuideWork() {
        GuideGameingCtrl.Instance.NoticeDickCtrl().gameObject.SetActive(false);
        StartCoroutine(SwitchUI(mIntroduceWork, null, null, Key.Down));
    }

    public void StartWaitTime() {
        StartCoroutine(waitTime());
    }

    public IEnumerator SwitchUI(GameObject one, GameObject two, GameObject seleadObj, Key KEY) {
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        TrueUI(mIntroduceWork);
        mKEY = KEY;
        // The physics-step wait comes before MKeyListen and mListenKey are set, so no release in
        // that frame counts.
        yield return new WaitForFixedUpdate();
        GuideGameingCtrl.Instance.MKeyListen = true;
        mListenKey = true;
        while (true) {
            if (GuideGameingCtrl.Instance.MKeyListen && mNextStep) {
                GuideGameingCtrl.Instance.MKeyListen = false;
                mListenKey = false;
                mNextStep = false;
                break;
            }
            yield return new WaitForFixedUpdate();
        }


        // Only `one` is hidden. After 1s all keys are re-allowed, and focus moves to seleadObj
        // only if it is given; StartGuideWork passes null, so focus stays where it was.
        FalseUI(one);
        yield return new WaitForSeconds(1F);


        GuideCtrl.Instance.ChangerKeyAllow(true, true);


        if (seleadObj != null) {
            EventSystem.current.SetSelectedGameObject(seleadObj);
        }
    }

    IEnumerator waitTime() {
        Debug.Log("工作事件已进入");
        yield return new WaitForSeconds(1F);
        // Only OK is allowed at first; the loop then reopens left/right and allows OK only while
        // the dice button has focus.
        GuideCtrl.Instance.ChangerKeyAllow(false,true);
        mNoticeDick.transform.GetChild(1).GetComponent<Text>().text = "可以继续了，请选中骰子，按下遥控器的<color=#FB0918FF><size=40>“确认”</size></color>键，扔出骰子吧!";
        TrueUI(mNoticeDick);
        GuideGameingCtrl.Instance.MKeyListen = true;
        
        while (true) {
            if (GuideGameingCtrl.Instance.MKeyListen) {
                if (EventSystem.current.currentSelectedGameObject == mDickButton)
                    GuideCtrl.Instance.ChangerKeyAllow(true, true);
                else
                    GuideCtrl.Instance.ChangerKeyAllow(true, false);
                // The loop ends when UI_DiceOrCard itself is deactivated, because activeSelf
                // ignores the state of its parents.
                if (!mDickButton.transform.parent.parent.gameObject.activeSelf) {
                    break;
                }
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(mNoticeDick);
        GuideGameingCtrl.Instance.MKeyListen = false;
        yield return new WaitForFixedUpdate();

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
        Debug.Log(key);
        // Every released key is logged. Direction keys count only while mListenKey is set, and
        // Back exits the guide with the focused object at any time.
        if (mListenKey && key != Key.OK && key != Key.Back) {
            mNextStep = true;
            return true;
        }else if(key == Key.Back){
            GuideGameingCtrl.Instance.exitGuide(EventSystem.current.currentSelectedGameObject);
            return true;
        }
         return false;
    }

  
}
