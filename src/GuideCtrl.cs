/*
 * Holds the global key gates read by the guides: one flag for left/right input and one for OK,
 * exposed through isAllowLR and isAllowOK. ChangerKeyAllow saves the previous pair before
 * overwriting it, so Init can restore the setting from one call earlier.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
public class GuideCtrl : MonoBehaviour {
    public static GuideCtrl Instance;
    bool mLastKeyLR;
    bool mLastKeyOK;
    int isNewPlayer;

    Dictionary<string, int> isFrist = new Dictionary<string, int>();
     bool mKeyLR = true;
     bool mKeyOK = true;
    
    
    void Awake() {
        Instance = this;
        GuideHallManger.Instance.initJsonDat();



    }

    public bool isAllowLR() {
        return mKeyLR;
    }

    public bool isAllowOK() {
        return mKeyOK;
    }

    /// <summary>
    /// Only one level is kept. After two calls in a row, Init restores the pair set by the first of
    /// them, not the state before both.
    /// </summary>
    public void ChangerKeyAllow(bool allowLR, bool allowOK) {
        mLastKeyLR = mKeyLR;
        mLastKeyOK = mKeyOK;
        mKeyLR = allowLR;
        mKeyOK = allowOK;
    }

    public void Init() {
        ChangerKeyAllow(mLastKeyLR, mLastKeyOK);
    }
    public string GetOnSeleadObj(){
        return EventSystem.current.currentSelectedGameObject.name;
    }
    void Start() {


    }

    void OnDisable() {
        GuideHallManger.Instance.OnDisable();
    }
}
