/*
 * Drives the in-game tutorial overlay. On wake it finds ten notice panels under this object,
 * attaches a step behaviour to each, and hides all of them except Notice_LandBuy. Later, each
 * Notice* method shows one panel and hands back its behaviour for the caller to run. The class
 * also owns the shared MKeyListen flag that step coroutines poll, and the exit flow: exitGuide
 * pauses that flag and opens a confirmation dialog, whose OK and Cancel lead to returnHall or
 * closeCommom, and both restore the saved flag and the previously selected UI object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class GuideGameingCtrl : MonoBehaviour, KeyInputListener
{
    /// <summary>
    /// Set in Awake; step behaviours such as GuideGamingCardHouse reach MKeyListen and exitGuide
    /// through it.
    /// </summary>
    public static GuideGameingCtrl Instance;
    private GameObject Notice_LandBuy;
    private GameObject Notice_CardHouse;
    private GameObject Notice_Treasure;
    private GameObject Notice_Prision;
    private GameObject Notice_Destiny;
    private GameObject Notice_Tips;
    private GameObject Notice_DickCtrl;
    private GameObject Notice_Work;
    private GameObject Notice_UpHouse;
    private GameObject Noice_EndGame;
    
    private LogicGame mGame;
    private DiceRandomPanle DiceRandom;
    /// <summary>
    /// Gate polled by step coroutines: they advance only while it is true, and exitGuide clears it
    /// while the exit dialog is open.
    /// </summary>
    private bool mKeyListen = false;
    public bool MKeyListen
    {
        get { return mKeyListen; }
        set { mKeyListen = value; }
    }

    /// <summary>
    /// Holds MKeyListen across the exit dialog so returnHall or closeCommom can put it back.
    /// </summary>
    private bool mRecodKey;
    /// <summary>
    /// True when no exit dialog is pending; exitGuide flips it, so a second call while the dialog
    /// is open acts like Cancel.
    /// </summary>
    bool isNext = true;
    /// <summary>
    /// UI object that was selected when exitGuide was called, reselected after the dialog closes;
    /// it keeps an earlier value when a later call passes null.
    /// </summary>
    GameObject beforeObj;
    ILogic mCurrentGame;

    void Awake()
    {
        Instance = this;
        Notice_LandBuy = transform.Find("Notice_LandBuy").gameObject;
        Notice_CardHouse = transform.Find("Notice_CardHouse").gameObject;
        Notice_Treasure = transform.Find("Notice_Treasure").gameObject;
        // Notice_Prision is bound to the Notice_RoleInfo child, the same object that startGuide
        // shows by path.
        Notice_Prision = transform.Find("Notice_RoleInfo").gameObject;
        Notice_Destiny = transform.Find("Notice_Destiny").gameObject;
        Notice_Tips = transform.Find("Notice_Tips").gameObject;
        Notice_DickCtrl = transform.Find("Notice_DickCtrl").gameObject;
        Notice_Work = transform.Find("Notice_Work").gameObject;
        Notice_UpHouse = transform.Find("Notice_UpHouse").gameObject;
        Noice_EndGame = transform.Find("Notice_EndGame").gameObject;
        // init runs here so every panel already has its behaviour before any Notice* method calls
        // GetComponent on it.
        init();
    }

    void OnEnable()
    {
        // When mCurrentGame is a normal or home game, this controller switches itself off and
        // hides its object; otherwise it binds to the guide game and starts taking keys.
        if (mCurrentGame is LogicGame || mCurrentGame is LogicHomeGame)
        {
            transform.GetComponent<GuideGameingCtrl>().enabled = false;
            transform.gameObject.SetActive(false);
        }
        else
        {
            DiceRandom = transform.parent.Find("UI_DiceOrCard").gameObject.GetComponent<DiceRandomPanle>();
            // The cast throws InvalidCastException unless the current logic is a LogicGuideGame.
            mGame = (LogicGuideGame)Singleton<LogicManager>.Instance.getCurrent();
            // Paired with unregister in OnDisable, so key events stop reaching a hidden
            // controller.
            Singleton<InputKeyManager>.Instance.register(this);
        }
    }
    public void startGuide()
    {
        GuideCtrl.Instance.ChangerKeyAllow(false, false);
        transform.Find("Notice_RoleInfo").gameObject.SetActive(true);
        Singleton<GuideHallManger>.Instance.delete("DickButton");
    }
    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
    }
    void init()
    {
        // Notice_LandBuy is the only panel left active after init; every other panel stays hidden
        // until its Notice* method shows it.
        Notice_LandBuy.gameObject.AddComponent<GuideGamingLandBuy>();
        Notice_CardHouse.gameObject.AddComponent<GuideGamingCardHouse>();
        Notice_CardHouse.gameObject.SetActive(false);
        Notice_Treasure.gameObject.AddComponent<GuideGamingTreasure>();
        Notice_Treasure.gameObject.SetActive(false);
        Notice_Prision.gameObject.AddComponent<GuideGamingPrision>();
        Notice_Prision.gameObject.SetActive(false);
        Notice_Destiny.gameObject.AddComponent<GuideGamingDestiny>();
        Notice_Destiny.gameObject.SetActive(false);
        Notice_Tips.gameObject.AddComponent<GuideGamingTips>();
        Notice_Tips.gameObject.SetActive(false);
        Notice_DickCtrl.gameObject.AddComponent<GuideGamingCtrlDick>();
        Notice_DickCtrl.gameObject.SetActive(false);
        Notice_Work.gameObject.AddComponent<GuideGamingWork>();
        Notice_Work.gameObject.SetActive(false);
        Notice_UpHouse.gameObject.AddComponent<GuideGamingUpHouse>();
        Notice_UpHouse.gameObject.SetActive(false);
        Noice_EndGame.gameObject.AddComponent<GuideGamingEndGame>();
        Noice_EndGame.gameObject.SetActive(false);
        InstanceFunction();
    }

    void InstanceFunction()
    {
    }

    void Update()
    {

    }
    /// <summary>
    /// Each Notice* method activates its panel, which runs that behaviour's OnEnable
    /// (GuideGamingCardHouse registers for keys there), and returns the behaviour so the caller can
    /// start its step.
    /// </summary>
    public GuideGamingLandBuy NoticeDick()
    {
        Notice_LandBuy.gameObject.SetActive(true);
        return Notice_LandBuy.GetComponent<GuideGamingLandBuy>();
    }
    public GuideGamingCardHouse NoticeCardHouse()
    {
        Notice_CardHouse.gameObject.SetActive(true);
        return Notice_CardHouse.GetComponent<GuideGamingCardHouse>();
    }
    public GuideGamingTreasure NoticeTreasure()
    {
        Notice_Treasure.gameObject.SetActive(true);
        return Notice_Treasure.GetComponent<GuideGamingTreasure>();
    }
    public GuideGamingPrision NoticePrision()
    {
        Notice_Prision.gameObject.SetActive(true);
        return Notice_Prision.GetComponent<GuideGamingPrision>();
    }
    public GuideGamingDestiny NoticeDestiny()
    {
        Notice_Destiny.gameObject.SetActive(true);
        return Notice_Destiny.GetComponent<GuideGamingDestiny>();
    }
    public GuideGamingTips NoticeTips()
    {
        Notice_Tips.gameObject.SetActive(true);
        return Notice_Tips.GetComponent<GuideGamingTips>();
    }
    public GuideGamingCtrlDick NoticeDickCtrl()
    {
        Notice_DickCtrl.gameObject.SetActive(true);
        return Notice_DickCtrl.GetComponent<GuideGamingCtrlDick>();
    }
    public GuideGamingWork NoticeDickWork()
    {
        Notice_Work.gameObject.SetActive(true);
        return Notice_Work.GetComponent<GuideGamingWork>();
    }
    public GuideGamingUpHouse NoticeUpHouse()
    {
        Notice_UpHouse.gameObject.SetActive(true);
        return Notice_UpHouse.GetComponent<GuideGamingUpHouse>();
    }
    public GuideGamingEndGame NoticeEndGame()
    {
        Noice_EndGame.gameObject.SetActive(true);
        return Noice_EndGame.GetComponent<GuideGamingEndGame>();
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
        return false;
    }
    #endregion
    /// <summary>
    /// The first call saves and clears MKeyListen, opens an OK/Cancel dialog wired to returnHall
    /// and closeCommom, re-allows keys and remembers obj. A call while that dialog is pending
    /// restores the state the same way closeCommom does.
    /// </summary>
    public void exitGuide(GameObject obj=null)
    {
        if (isNext == true)//弹出提示
        {
            isNext = false;
            mRecodKey = MKeyListen;
            MKeyListen = false;
            Singleton<UIManager>.Instance.openCommonMsg("GamePanelExit", UIComomMsg.Type.OKAndCancel, "确定退出新手引导?", returnHall, closeCommom);
            GuideCtrl.Instance.ChangerKeyAllow(true, true);
            if (obj!=null)
            {
                beforeObj = obj;
            }
        }
        else//撤回原状态
        {
            isNext = true;
            GuideCtrl.Instance.Init();
            MKeyListen = mRecodKey;
            DiceRandom.choiceDice();
            EventSystem.current.SetSelectedGameObject(beforeObj);
        }
    }
    /// <summary>
    /// OK path of the exit dialog: restores the guide flags, resets ColorGenerator, switches to the
    /// hall logic, reselects the saved object, and removes the Work, LogicGuideGame and DickButton
    /// entries from GuideHallManger.
    /// </summary>
    public void returnHall()
    {
        isNext = true;
        MKeyListen = mRecodKey;
        GuideCtrl.Instance.Init();
        Singleton<ColorGenerator>.Instance.reset();
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_HALL, null);
        EventSystem.current.SetSelectedGameObject(beforeObj);
        Singleton<GuideHallManger>.Instance.delete("Work");
        Singleton<GuideHallManger>.Instance.delete("LogicGuideGame");
        Singleton<GuideHallManger>.Instance.delete("DickButton");

    }
    /// <summary>
    /// Cancel path: resumes the guide where it paused by restoring MKeyListen, so a polling step
    /// coroutine can continue, and reselects the object saved by exitGuide.
    /// </summary>
    public void closeCommom()
    {
        isNext = true;
        GuideCtrl.Instance.Init();
        MKeyListen = mRecodKey;
        DiceRandom.choiceDice();
        EventSystem.current.SetSelectedGameObject(beforeObj);
    }

}
