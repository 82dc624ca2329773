/*
 * Runs a three-step, key-driven tutorial over the role-creation screen, but only when
 * GuideHallManger reports the "LogicGuideGame" guide as first-time. StartGuide shows a notice and
 * moves focus with EventSystem. It narrows the allowed keys through GuideCtrl.ChangerKeyAllow,
 * then polls each physics step until keyReleased sets isGoNext for the awaited key. The coroutine
 * and keyReleased share isListenKey, isGoNext and mKey, so a key release only counts while a step
 * is open. OnDisable re-allows both key groups and unregisters from InputKeyManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class GuideCreatRoel : MonoBehaviour ,KeyInputListener{
    #region BtyId
    GameObject mNotice_1;
    GameObject mNotice_2;
    GameObject mNotice_2_1;
    GameObject mNotice_3;
    GameObject mNotice_4;
    GameObject mBtyRoleName;
    Text mNameText;
    GameObject mOKButton;
    GameObject mBtyRoleHead;
    #endregion
    bool isNext_1;
    bool isListenKey;
    bool isGoNext;
    Key mKey;
    void Awake() {
        mNotice_1 =  this.transform.Find("Notice_1").gameObject;
        mNotice_2 =  this.transform.Find("Notice_2").gameObject;
        // The inner image of Notice_2 starts hidden and is revealed half a second after Notice_2
        // itself in StartGuide.
        mNotice_2_1 =  this.transform.Find("Notice_2/Image").gameObject;
        FalseUI(mNotice_2_1);
        mNotice_3 =  this.transform.Find("Notice_3").gameObject;
        mNotice_4 =  this.transform.Find("Notice_4").gameObject;
        // These four lookups go through the parent, so this object must sit beside Trande,
        // InputName, Crole and ChoiceHandle; a path that is not found makes .gameObject or
        // GetComponent throw.
        mBtyRoleName =  this.transform.parent.Find("Trande/BtyTrande").gameObject;
        mNameText =  this.transform.parent.Find("InputName/Text_Name").GetComponent<Text>();
        mOKButton =  this.transform.parent.Find("Crole/BtyCrole").gameObject;
        mBtyRoleHead = this.transform.parent.Find("ChoiceHandle/Viewport/Content/RoleHandle").gameObject;
    }
    void OnEnable() {
        // Registering here and unregistering in OnDisable keeps keyReleased receiving input only
        // while this object is active.
        InputKeyManager.Instance.register(this);

    }
    // Use this for initialization
    void Start() {
        if (GuideHallManger.Instance.isFrist("LogicGuideGame")) {
            StartCoroutine("StartGuide");
        } else {
            // Deactivating also runs OnDisable, which re-allows all keys and unregisters this
            // listener.
            this.gameObject.SetActive(false);
        }


    }
    IEnumerator StartGuide() {
        TrueUI(mNotice_2);
        yield return new WaitForSeconds(0.5F);
        TrueUI(mNotice_2_1);
        EventSystem.current.SetSelectedGameObject(mBtyRoleName);
         // Step one: left/right is blocked and OK stays allowed while the player is prompted to
         // release Down.
         GuideCtrl.Instance.ChangerKeyAllow(false,true);
        mKey = Key.Down;
        isListenKey = true;
        while (true) {
            // isListenKey opens a step and isGoNext is set by keyReleased when mKey is released.
            // Both are cleared together so the next step starts fresh.
            if (isGoNext) {
                isListenKey = false;
                isGoNext = false;
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        FalseUI(mNotice_2);
        EventSystem.current.SetSelectedGameObject(mBtyRoleHead);
        TrueUI(mNotice_3);
        // Step two allows every key; mKey is still Key.Down from step one, so another Down release
        // advances.
        GuideCtrl.Instance.ChangerKeyAllow(true,true);
        isListenKey = true;
        while (true) {
            if (isGoNext) {
                isListenKey = false;
                isGoNext = false;
                FalseUI(mNotice_3);
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        // Step three waits for OK with the confirm button focused and left/right blocked again.
        EventSystem.current.SetSelectedGameObject(mOKButton.gameObject);
        isListenKey = true;
        mKey = Key.OK;
         GuideCtrl.Instance.ChangerKeyAllow(false,true);
        TrueUI(mNotice_4);
        while (true) {
            if (isGoNext) {
                FalseUI(mNotice_4);
                GuideCtrl.Instance.ChangerKeyAllow(true,true);
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        // The last loop leaves both flags set when it breaks, so they are cleared here instead.
        isListenKey = false;
        isGoNext = false;
    }

    void FalseUI(GameObject f) {
        f.SetActive(false);
    }
    void TrueUI(GameObject t) {
        t.SetActive(true);
    }
    void OnDisable() {
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
        InputKeyManager.Instance.unregister(this);
    }

    public bool keyPressed(Key key) {
        return false;
    }

    public bool keyReleased(Key key) {
        // Returns true only for the awaited key while a step is open; every other key returns
        // false.
        if (isListenKey  && key == mKey && mNameText.text != null ) {
            isGoNext = true;
            return true;
        }else if(key == Key.Up){
            return false;
        }
        return false;
    }
}
