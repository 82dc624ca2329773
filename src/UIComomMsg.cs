/*
 * Runs a shared message box with an OK button and an optional Cancel button. setComMsg fills the
 * text, stores the callbacks and the box name, remembers the selected UI object and moves focus to
 * OK. OK, Cancel and Back all return focus to that remembered object and ask UIManager to close
 * the box by name. OK and Cancel first run their callback when one was given. While enabled, the
 * box is registered for key input.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

/// <summary>
/// 通用弹窗
/// </summary>
public class UIComomMsg : MonoBehaviour, KeyInputListener
{
    public delegate void OnClick();

    public enum Type
    {
        OK,
        OKAndCancel,
    }

    public GameObject mPreSelected;
    private Text mText;
    private RectTransform mOkButton;
    private Button mBtyCancle;
    private Button mBtySure;

    private OnClick mOnClickBtySure;
    private OnClick mOnClickBtyCancle;
    private string mName;

    private ILogic mLogicGame;
    private void OnEnable()
    {
        InputKeyManager.Instance.register(this);

    }


    private void OnDisable()
    {

        InputKeyManager.Instance.unregister(this);

    }

    void Awake()
    {
        mText = transform.Find("Text").GetComponent<Text>();
        mBtyCancle = transform.Find("BtyCancle/Button").GetComponent<Button>();
        mBtySure = transform.Find("BtySure/Button").GetComponent<Button>();
        mOkButton = transform.Find("BtySure").GetComponent<RectTransform>();

        mBtyCancle.onClick.AddListener(onClickExit);
        mBtySure.onClick.AddListener(onClickSure);


    }

    /// <summary>
    /// Call this only after Awake, since it uses the buttons Awake looks up. For Type.OK, the
    /// Cancel button is hidden and the OK holder is moved to x = 0 on its anchor.
    /// </summary>
    public void setComMsg(string name, string msg, Type type, OnClick okCallback, OnClick cancelCallback)
    {
        if (type == Type.OK)
        {
            mBtyCancle.gameObject.SetActive(false);
            Vector3 t = mOkButton.anchoredPosition3D;
            t.x = 0;
            mOkButton.anchoredPosition3D = t;
        }

        mName = name;
        mText.text = msg;
        mOnClickBtySure = okCallback;
        mOnClickBtyCancle = cancelCallback;
        // The remembered object is restored on every close, so focus goes back to where it was
        // before the box opened.
        mPreSelected = EventSystem.current.currentSelectedGameObject;
        EventSystem.current.SetSelectedGameObject(mBtySure.gameObject);

    }

    /// <summary>
    /// A null cancel callback is allowed; the box still closes.
    /// </summary>
    public void onClickExit()
    {
        EventSystem.current.SetSelectedGameObject(mPreSelected);
        if (mOnClickBtyCancle != null)
        {
            mOnClickBtyCancle();
        }
        UIManager.Instance.closeCommomMsgBox(mName);
    }

    /// <summary>
    /// A null OK callback is allowed as well; only the close and the focus restore happen.
    /// </summary>
    public void onClickSure()
    {
        EventSystem.current.SetSelectedGameObject(mPreSelected);
        if (mOnClickBtySure != null)
        {
            mOnClickBtySure();
        }
        UIManager.Instance.closeCommomMsgBox(mName);
    }

    public bool keyPressed(Key key)
    {
        return false;
    }

    /// <summary>
    /// Releasing Back closes the box without running either callback; in a guide game it also
    /// leaves the guide.
    /// </summary>
    public bool keyReleased(Key key)
    {
        if (key == Key.Back)
        {
            EventSystem.current.SetSelectedGameObject(mPreSelected);
            UIManager.Instance.closeCommomMsgBox(mName);

            mLogicGame = LogicManager.Instance.getCurrent() as LogicGame;

            if (mLogicGame is LogicGuideGame)
            {
                GuideGameingCtrl.Instance.exitGuide(null);
            }

            return true;
        }
        return false;
    }
}
