/*
 * Runs the lobby screen. Awake finds its child objects by hierarchy path, attaches the role,
 * home-role, shop and task panel components, and records the three switchable screens in mUIList.
 * OnEnable fetches the current LogicHall and subscribes to dispatcher events and key input, and
 * OnDisable removes the same subscriptions. The buttons lead through openUI into free or home
 * mode. The first time each button is selected, a guide animation plays once. The Back key asks
 * whether to return to the logon logic.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using Monopoly;

/// <summary>
/// 首页UI
/// </summary>
public class HallPanle : MonoBehaviour, KeyInputListener
{


    /// <summary>
    /// These values are the keys of mUIList. Hall is 0, which is the default value of the
    /// mCurrentUI field, so the hall screen counts as current before any call to openUI.
    /// </summary>
    public enum Type//大厅状态
    {
        Hall = 0,//大厅初始化状态
        Role = 1,//自由模式
        HomeRole = 2//居家模式
    }
    /// <summary>
    /// 开始游戏
    /// </summary>
    Button BtyStart;
    /// <summary>
    /// 排名
    /// </summary>
    Button BtyrankList;
    //商城按钮
    Button BtyShop;
    //设置按钮
    Button BtySet;

    Button mBtyGuideStart;

    /// <summary>
    /// Set in OnEnable, not Awake, so initRankList, initShop and openUI need the component to have
    /// been enabled at least once.
    /// </summary>
    LogicHall mHall;
    //昵称
    Text mName;
    //金额
    Text mMoney;
    //游戏局数
    Text mCountText;
    private GameObject goHall;
    RolePanle RolePrewar;
    HomeRoleSelectedPanel mHomeRolePrewar;
    ShopPanel mShop;
    private TaskPanel mTaskPanel;

    /// <summary>
    /// Filled once by init. Dictionary.Add throws on a duplicate key, so init must not run twice.
    /// </summary>
    private Dictionary<Type, GameObject> mUIList = new Dictionary<Type, GameObject>();

    private Type mCurrentUI;

    Text mGameCount;

    Text mNoTiceCount;

    /// <summary>
    /// Holds the param from the last openUI call that actually switched screens. It is null when no
    /// param was passed.
    /// </summary>
    string mScenceName;

    GameObject mGuide;


    private void Awake()
    {
        // Every lookup depends on the exact child path. If Find returns null, the following
        // GetComponent call throws NullReferenceException.
        BtyStart = transform.Find("UI_Hall/FreeMatch/BtyStart").GetComponent<Button>();
        BtyStart.onClick.AddListener(OnClickBty);
        EventTriggerListener.Get(BtyStart.gameObject).OnSelected += onchoice;

        goHall = transform.Find("UI_Hall").gameObject;
        mName = transform.Find("UI_Hall/RoleImage/NameText").gameObject.GetComponent<Text>();
        mMoney = transform.Find("UI_Hall/RoleImage/MoneyText").gameObject.GetComponent<Text>();
        mCountText = transform.Find("UI_Hall/RoleImage/GameCountText").gameObject.GetComponent<Text>();
        mBtyGuideStart = transform.Find("UI_Hall/NewbieTutorial/Tutorial").gameObject.GetComponent<Button>();
        mBtyGuideStart.onClick.AddListener(OnClickGuideBty);
        EventTriggerListener.Get(mBtyGuideStart.gameObject).OnSelected += onchoice;

        // The panel components are added at runtime, hidden, and handed this HallPanle through
        // setData.
        RolePrewar = transform.Find("UI_RolePrewar").gameObject.AddComponent<RolePanle>();
        RolePrewar.gameObject.SetActive(false);
        RolePrewar.setData(this);

        mHomeRolePrewar = transform.Find("UI_HomeRolePrewar").gameObject.AddComponent<HomeRoleSelectedPanel>();
        mHomeRolePrewar.gameObject.SetActive(false);
        mHomeRolePrewar.setData(this);

        mShop = transform.Find("UI_Shop").gameObject.AddComponent<ShopPanel>();

        mTaskPanel = transform.Find("UI_Task").gameObject.AddComponent<TaskPanel>(); 

        // Both counters are found relative to their buttons' parents, not from the root transform.
        mGameCount = mBtyGuideStart.transform.parent.Find("CountText").GetComponent<Text>();

        mNoTiceCount = BtyStart.transform.parent.Find("countText").GetComponent<Text>();

        mGuide = transform.Find("UI_Hall/NewGuideHolder").gameObject;

        // Must come after the lookups above, because init reads goHall, RolePrewar and
        // mHomeRolePrewar.
        init();
    }

    private void Start()
    {
        // Start runs after Awake and OnEnable, so the start button receives the initial selection
        // for navigation.
        EventSystem.current.SetSelectedGameObject(BtyStart.gameObject);
    }

    void OnEnable()
    {
        // The direct cast throws InvalidCastException if the current logic is not a LogicHall.
        mHall = (LogicHall)Singleton<LogicManager>.Instance.getCurrent();
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.UI_DeviceGameHallEvent, onGameHallEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.MatchGameResponseEvent, onMatchGameResponse);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.RankListUpdateEvent, onRankListUpdateEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.MatchHomeGameResponseEvent, onMatchHomeGameResponse);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.UserInfoUpdateEvent, onUserInfoUpdate);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.UserTaskEvent, onUserTask);
        Singleton<InputKeyManager>.Instance.register(this);
    }

    private void initAvatarInfo()
    {
        // Refreshes the avatar block from the UserInfo singleton. In this code it is called only
        // from onUserInfoUpdate.
        mName.text = Singleton<UserInfo>.Instance.nickName;
        mMoney.text = Singleton<UIManager>.Instance.moneyChange(Singleton<UserInfo>.Instance.money);
        mGameCount.text = "剩余游戏次数：" + Singleton<UserInfo>.Instance.gameCount + "次";
        mCountText.text = Singleton<UserInfo>.Instance.gameCount.ToString();
        mNoTiceCount.text = "小提示：入场费150万";
        NetImage netHeadImage = transform.Find("UI_Hall/RoleImage/Image/HeadMask/RoleHandle").GetComponent<NetImage>();
        // A head image that starts with "http" is loaded as a URL. Anything else becomes a
        // resource path, so "3" becomes "UI/Image/Avatar/3".
        if (Singleton<UserInfo>.Instance.headImage.StartsWith("http"))
        {
            netHeadImage.setImage(Singleton<UserInfo>.Instance.headImage);
        }
        else
        {
            netHeadImage.setImage("UI/Image/Avatar/" + Singleton<UserInfo>.Instance.headImage);
        }
    }
    /// <summary>
    /// 初始化列表
    /// </summary>
    private void initRankList()
    {
        // Slots List_1 to List_5 show the first five entries, and List_6 shows the player's own
        // entry. For example, a list of 3 fills List_1 to List_3 and hides List_4 and List_5.
        List<RankInfo> list = mHall.getRankInfoList();
        UIRankItem mine = transform.Find("UI_Hall/RankList/List_6").GetComponent<UIRankItem>();
        RankInfo mineInfo = null;
        // Every entry is scanned for the player's uid, including entries past the fifth. If the
        // uid appears twice, the last match wins.
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].Uid.Equals(Singleton<UserInfo>.Instance.uid))
            {
                mineInfo = list[i];
            }
            if (i < 5)
            {
                Transform trans = transform.Find("UI_Hall/RankList/List_" + (i + 1));
                trans.gameObject.SetActive(true);
                UIRankItem item = trans.GetComponent<UIRankItem>();
                item.setData(list[i], false);
            }
        }
        for (int i = list.Count; i < 5; i++)
        {
            transform.Find("UI_Hall/RankList/List_" + (i + 1)).gameObject.SetActive(false);
        }
        // mineInfo stays null when the player's uid is not in the list.
        mine.setData(mineInfo,true);
    }

    public void initShop(ShopPanel.ShopType type = ShopPanel.ShopType.None,GameObject obj = null, long ticket=0)
    {
        // The three checks are independent. For example, money 1,000,000 with ticket 1,500,000
        // opens the "money" shop. ShopCount opens only when gameCount is zero or less, and None
        // always opens the shop with null data. Any other combination leaves the shop closed.
        if (type == ShopPanel.ShopType.ShopMoney && Singleton<UserInfo>.Instance.money < ticket)
        {
            mShop.gameObject.SetActive(true);
            mShop.setData(mHall.getShopInfo()["money"], type,obj, ticket);
        }
         
        if (type == ShopPanel.ShopType.ShopCount && Singleton<UserInfo>.Instance.gameCount <= 0)
        {
            mShop.gameObject.SetActive(true);
            mShop.setData(mHall.getShopInfo()["hallModCount"], type, obj, ticket);
        }
        if (type == ShopPanel.ShopType.None)
        {
            mShop.gameObject.SetActive(true);
            mShop.setData(null, ShopPanel.ShopType.None, obj, ticket);
        }

    }

    public ShopPanel getShopPane()
    {
       return this.mShop;
    }

    private void onUserTask(EventBase eb)
    {
        // Shows the task panel, then forwards the event along with this HallPanle.
        mTaskPanel.gameObject.SetActive(true);
        mTaskPanel.onUserTask(eb,this);
    }

    /// <summary>
    /// 默认选中开始游戏按钮
    /// </summary>
    public void onSelectedObj() {
        EventSystem.current.SetSelectedGameObject(BtyStart.gameObject);
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    public void OnClickBty()
    {
        // While the "LogicGuideGame" key reports first use, a confirm dialog opens. Both OK
        // (startGuide) and Cancel (closeGuide) lead to the Role screen, and Cancel also calls
        // cancelGuide(false).
        if (Singleton<GuideHallManger>.Instance.isFrist("LogicGuideGame"))
        {
            Singleton<UIManager>.Instance.openCommonMsg("GamePanelExit", UIComomMsg.Type.OKAndCancel, "确定进入新手教学吗?", new UIComomMsg.OnClick(startGuide), new UIComomMsg.OnClick(closeGuide));
        }
        else
        {
            // Clears the selection before the screen switch, so the hidden hall button does not
            // stay selected.
            EventSystem.current.SetSelectedGameObject(null);
            openUI(Type.Role);
            Umeng.Analytics.Event(ClientConfig.UmengEventFreedomModeSelect);
        }

    }

    /// <summary>
    /// 取消引导继续游戏
    /// </summary>
    private void closeGuide()
    {
        Singleton<GuideHallManger>.Instance.cancelGuide(false);
        EventSystem.current.SetSelectedGameObject(null);
        openUI(Type.Role);
        Umeng.Analytics.Event(ClientConfig.UmengEventFreedomModeSelect);
    }

    /// <summary>
    /// 开启新手引导
    /// </summary>
    private void startGuide()
    {
        EventSystem.current.SetSelectedGameObject(null);
        openUI(Type.Role);
        Umeng.Analytics.Event(ClientConfig.UmengEventFreedomModeSelect);
    }
    /// <summary>
    /// 新手指引开始游戏
    /// </summary>
    public void OnClickGuideBty()
    {
            // Home mode opens directly with no confirm dialog and reports the home-mode analytics
            // event.
            EventSystem.current.SetSelectedGameObject(null);
            openUI(Type.HomeRole);
            Umeng.Analytics.Event(ClientConfig.UmengEventHomeModeSelect);
    }
    /// <summary>
    /// 进去居家模式页面
    /// </summary>
    private void goHomeType() {
        Singleton<GuideHallManger>.Instance.cancelGuide(false);
            EventSystem.current.SetSelectedGameObject(null);
        openUI(Type.HomeRole);
        Umeng.Analytics.Event(ClientConfig.UmengEventHomeModeSelect);
    }
    /// <summary>
    /// Selection hook registered on both lobby buttons. Each button starts its own guide while its
    /// key reports first use, and the key is deleted right after the guide starts.
    /// </summary>
    private void onchoice(GameObject obj) {

        if (obj == BtyStart.gameObject)
        {
            if (Singleton<GuideHallManger>.Instance.isFrist("FreeStartBty"))
            {
                mGuide.GetComponent<GuideHall>().startFreeGuide();
                Singleton<GuideHallManger>.Instance.delete("FreeStartBty");
            }
        }
        else if (obj == mBtyGuideStart.gameObject)
        {
            if (Singleton<GuideHallManger>.Instance.isFrist("HomeStartBty"))
            {
                mGuide.GetComponent<GuideHall>().startHomeGuide();
                Singleton<GuideHallManger>.Instance.delete("HomeStartBty");
            }
        }
    }

    /// <summary>
    /// 释放监听
    /// </summary>
    void OnDisable()
    {
        // Mirrors OnEnable, so each enable and disable cycle adds and then removes the same six
        // event handlers and the key listener.
        Singleton<InputKeyManager>.Instance.unregister(this);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.UI_DeviceGameHallEvent, onGameHallEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.MatchGameResponseEvent, onMatchGameResponse);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.RankListUpdateEvent, onRankListUpdateEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.MatchHomeGameResponseEvent, onMatchHomeGameResponse);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.UserInfoUpdateEvent, onUserInfoUpdate);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.UserTaskEvent, onUserTask);
    }

    private void onRankListUpdateEvent(EventBase eb)
    {
        initRankList();
    }
    /// <summary>
    ///接收开始游戏回调
    /// </summary>
    /// <param name="eb"></param>
    private void onGameHallEvent(EventBase eb)
    {
        // Re-enables the Button component of the start button when the hall event arrives.
        BtyStart.enabled = true;
    }
    /// <summary>
    /// 匹配回调
    /// </summary>
    /// <param name="eb"></param>
    private void onMatchGameResponse(EventBase eb)
    {
        // Both match responses only close the waiting box. Free mode and home mode share this
        // handling.
        Singleton<UIManager>.Instance.closeWaitMsgBox();
    }
    /// <summary>
    /// 居家模式 匹配回调
    /// </summary>
    /// <param name="eb"></param>
    private void onMatchHomeGameResponse(EventBase eb)
    {
        Singleton<UIManager>.Instance.closeWaitMsgBox();
    }
    /// <summary>
    /// 更新信息
    /// </summary>
    /// <param name="eb"></param>
    private void onUserInfoUpdate(EventBase eb)
    {
        initAvatarInfo();
    }


    /// <summary>
    /// 初始化界面
    /// </summary>
    private void init()
    {
        mUIList.Add(Type.Hall, goHall.gameObject);
        mUIList.Add(Type.Role, RolePrewar.gameObject);
        mUIList.Add(Type.HomeRole, mHomeRolePrewar.gameObject);
    }
    /// <summary>
    /// 返回当前的进入角色选择的界面
    /// </summary>
    public string whiceScence()
    {
        return mScenceName;
    }

    /// <summary>
    /// 界面跳转
    /// </summary>
    /// <param name="type"></param>
    public void openUI(Type type, object param = null)
    {
        // Requesting the screen that is already current returns early, so mScenceName keeps its
        // old value.
        if (type == mCurrentUI)
        {
            return;
        }
        // Hides the old screen before showing the new one, so at most one registered screen is
        // visible after a switch.
        mUIList[mCurrentUI].SetActive(false);
        mCurrentUI = type;
        mUIList[mCurrentUI].SetActive(true);
        // The cast throws InvalidCastException for a non-string param.
        mScenceName = (string)param;
        switch (type)
        {
            case Type.Role:
                // Free mode takes map ID index 0 from getModName, and home mode takes index 1.
                mUIList[mCurrentUI].GetComponent<RolePanle>().setMapID(mHall.getModName()[0]);
                break;
            case Type.Hall:
                EventSystem.current.SetSelectedGameObject(BtyStart.gameObject);
                break;
            case Type.HomeRole:
                mUIList[mCurrentUI].GetComponent<HomeRoleSelectedPanel>().setMapID(mHall.getModName()[1]);
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// 退出登录页面
    /// </summary>
    public void exitHall() {
        // Passes "true" as the argument when entering the logon logic.
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_LOGON,"true");
    }
    /// <summary>
    /// 关闭公告弹窗，默认选中其实游戏
    /// </summary>
    public void closeCommom()
    {
        EventSystem.current.SetSelectedGameObject(BtyStart.gameObject);
    }


    /// <summary>
    /// 按键按下
    /// </summary>
    /// <param name="key"></param>
    /// <returns> true 表示:自动后续,拦截覆盖PRESSED事件</returns>
    public bool keyPressed(Key key)
    {
        // Never consumes a press. All handling happens on release.
        return false;
    }

    /// <summary>
    /// 按键释放
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool keyReleased(Key key)
    {
        // Back opens a confirm dialog. OK calls exitHall, and Cancel calls closeCommom, which
        // reselects the start button. Returning true marks Back as handled. Every other key
        // returns false.
        switch (key)
        {
            case Key.Back:

                Singleton<UIManager>.Instance.openCommonMsg("HallPanelNotice", UIComomMsg.Type.OKAndCancel, "你确定要返回登录页面？", new UIComomMsg.OnClick(exitHall),
                    new UIComomMsg.OnClick(closeCommom));

                return true;
            default:
                return false;
        }

    }

    public void Ss()
    {
        Debug.Log("6666");
    }
}
