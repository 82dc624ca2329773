/*
 * Shows the new-player prompts in the hall, but only while the "LogicGuideGame" guide is still
 * first-time; otherwise OnEnable deactivates this object. FreeStarBty shows child 0 after a 2s
 * wait, and HomeStarBty hides it and shows child 1 instead. Each prompt closes on the next
 * released non-Back key. popWindow counts stacked popups in mPopCount: while the count is above
 * zero, keyReleased ignores every key, and when the last popup closes the free-mode prompt
 * restarts. Intance points at the most recently awakened instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class GuideHall : MonoBehaviour, KeyInputListener {
    #region 当前页面的GameObject
    Image mBorderImage;
    Button mGuideButton;
    Image mHallNotice;
    GameObject mHallNotice_1;
    GameObject mRankNotice;
    GameObject mRankNotice_1;
    GameObject mFreMatchNotice;
    GameObject mNewPlayNotice;
    bool isListenKey;
    bool isGoNext;
    GameObject mTaskPanel;
    int mPopCount;
    #endregion


    #region 单例唯一性
    public static GuideHall Intance;
    void Awake() {
        Intance = this;
        mHallNotice = this.transform.Find("Bg").GetComponent<Image>();
        mHallNotice_1 = mHallNotice.transform.Find("sprite").gameObject;
        FalseUI(mHallNotice_1);
        mRankNotice = this.transform.Find("NotcieRank").gameObject;
        mRankNotice_1 = mRankNotice.transform.Find("sprite").gameObject;
        FalseUI(mRankNotice_1);
        mFreMatchNotice = this.transform.Find("NoticeFreMatch").gameObject;
        mNewPlayNotice = this.transform.Find("NoticeNewPlayer").gameObject;
        mBorderImage = this.transform.parent.Find("NewbieTutorial/HightImage").GetComponent<Image>();
        // GetChild(1) depends on the order of children under NewbieTutorial.
        mGuideButton = this.transform.parent.Find("NewbieTutorial").GetChild(1).GetComponent<Button>();
        mTaskPanel = this.transform.parent.parent.Find("UI_Task").gameObject;
    }
    void OnEnable() {
        if (!GuideHallManger.Instance.isFrist("LogicGuideGame")) {
            this.gameObject.SetActive(false);
            return;
        }
        InputKeyManager.Instance.register(this);
        // Clears the UI selection so no button has focus when the hall guide starts.
        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);

    }
    #endregion
    // Use this for initialization
    void Start() {

    }
    #region
    void FalseUI(GameObject f) {
        f.SetActive(false);
    }

    void TrueUI(GameObject t) {
        t.SetActive(true);
    }
    public void startFreeGuide() {
        StartCoroutine("FreeStarBty");
    }

    public void startHomeGuide() {
        StartCoroutine(HomeStarBty());
    }

    /// <summary>
    /// Each true call needs a matching false call. With two popups open the count is 2; closing one
    /// gives 1 and nothing restarts; closing the second gives 0, and FreeStarBty starts over with
    /// its 2s delay.
    /// </summary>
    public void popWindow(bool pop) {
        if (pop) {
            mPopCount++;
            isListenKey = false;
            StopCoroutine("FreeStarBty");
            // The stopped guide may have locked the keys while waiting to show; the popup needs them.
            GuideCtrl.Instance.ChangerKeyAllow(true, true);
        } else {
            mPopCount--;
            if (mPopCount == 0) {
                isListenKey = true;
                isGoNext = false;
                // The string form is needed so StopCoroutine("FreeStarBty") can stop it.
                StartCoroutine("FreeStarBty");
            }
        }


    }
    #endregion
    IEnumerator FreeStarBty() {

        // All keys are locked during the 2s delay, then child 0 is shown and the keys are
        // unlocked.
        isListenKey = false;
        GuideCtrl.Instance.ChangerKeyAllow(false, false);

        isGoNext = false;
        yield return new WaitForSeconds(2F);
        Debug.Log("提示出现");
        this.transform.GetChild(0).gameObject.SetActive(true);
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
        isListenKey = true;

        while (true) {
            // The yield comes before the check, so the prompt stays up for at least one physics
            // step after listening begins.
            yield return new WaitForFixedUpdate();
            if (isGoNext) {
                this.transform.GetChild(0).gameObject.SetActive(false);
                break;
            }
        }
        isListenKey = false;
        isGoNext = false;
    }
    IEnumerator HomeStarBty() {
        // Stopping by name works here because FreeStarBty is always started with its name string;
        // hiding child 0 leaves only the home prompt visible.
        StopCoroutine("FreeStarBty");
        this.transform.GetChild(0).gameObject.SetActive(false);
        isListenKey = false;
        this.transform.GetChild(1).gameObject.SetActive(true);
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
        isGoNext = false;
        // It waits before it listens, so the release of the key that moved the focus here does not close it.
        yield return new WaitForSeconds(0.5F);
        while (true) {
            // Listening is switched back on every pass, so a popWindow(true) during this prompt
            // only holds input off through mPopCount.
            isListenKey = true;
            yield return new WaitForFixedUpdate();
            if (isGoNext) {
                this.transform.GetChild(1).gameObject.SetActive(false);
                break;
            }
        }
        isListenKey = false;
        isGoNext = false;

    }

    #region
    void OnDisable() {

        InputKeyManager.Instance.unregister(this);
        // Leaving the hall re-allows all keys and hides the four notice objects, whichever prompt
        // was running.
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
        FalseUI(mHallNotice.gameObject);
        FalseUI(mRankNotice);
        FalseUI(mFreMatchNotice);
        FalseUI(mNewPlayNotice);
        StopCoroutine("StartGuide");

    }
    #endregion

    // Update is called once per frame
    void Update() {
      
    }

    public bool keyPressed(Key key) {
        return false;
    }

    public bool keyReleased(Key key) {
  

        // Popups take precedence: no key counts while any popup is open, so a key pressed in a
        // popup cannot also close the prompt behind it.
        if(mPopCount >0){
            return false;
        }

        if (isListenKey && key != Key.Back) {
            isGoNext = true;
            return true;
        }
        return false;
    }

}
