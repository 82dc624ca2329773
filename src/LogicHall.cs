/*
 * Runs the lobby stage: `start` either opens the hall connection through `mHallMission` (when
 * given a `HallParam`) or, when re-entered with null, only re-requests user and rank data, then
 * opens the UI and loads the "Hall" scene. Server replies arrive through the public response
 * methods, which refill the cached lists (maps, ranks, shop, tasks, cards, roles) and dispatch
 * events for the UI to redraw. Match requests go to `mHallMission`, and match replies switch
 * `LogicManager` to a game stage with a `GameParam`. The instance is reused across entries, so
 * cached lists persist between visits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using Monopoly;
using System.Collections.Generic;
using System;

public class LogicHall : ILogic
{
    /// <summary>
    /// True only after a start with a `HallParam`; it makes the scene-load coroutine send
    /// `enterGame` instead of closing the wait box.
    /// </summary>
    private bool mFirstInit = false;
    private LogicManager.HallParam mParam = null;
    /// <summary>
    /// Set only when the enter reply fails; `end` then destroys the hall connection. A start with a
    /// `HallParam` resets it.
    /// </summary>
    private bool mNeedDisconnect = false;
    private HallMission mHallMission = new HallMission();
    private List<MapBriefInfo> mMapList = new List<MapBriefInfo>();
    private List<RankInfo> mRankInfoList = new List<RankInfo>();
	private Dictionary<int, RoleModelInfo> mAllRoles = new Dictionary<int, RoleModelInfo>();
    private List<CardInfo> mCardList = new List<CardInfo>();
    private Dictionary<string, List<ProductInfo>> mShopInfo = new Dictionary<string, List<ProductInfo>>();
    private List<TaskState> mTaskList = new List<TaskState>();
    /// <summary>
    /// `mMapName` and `mModName` are filled in step with `mMapList`, so index i in each refers to
    /// the same map.
    /// </summary>
    private List<string> mMapName = new List<string>();
    private List<string> mModName = new List<string>();

    /// <summary>
    /// Seat count for the next home match, kept until `matchHomeResponse` builds the `GameParam`.
    /// </summary>
    private int mPlayerCount = 4;

    public LogicHall()
    {
    }

    public void matchGame(string modName, int roleID, int skinID)
    {
        // Sends every cached map name and the card list from the last successful card-package
        // purchase.
        mHallMission.matchGame(modName,mMapName, roleID, skinID, mCardList);
    }

    public void matchGameHome(string modName, List<int> roleModeID, List<CardInfo> cardList)
    {
        // One role model ID per seat, so the list length is the player count, e.g. three IDs give
        // a three-player home game.
        mPlayerCount = roleModeID.Count;
        mHallMission.matchHomeGame(modName, mMapName, roleModeID, cardList);
    }

    public List<MapBriefInfo> getMapList() { return mMapList; }
    public List<RankInfo> getRankInfoList() { return mRankInfoList; }
	public Dictionary<string, List<ProductInfo>> getShopInfo() {  return mShopInfo; }
	public List<TaskState> getTaskList() {return mTaskList; }

    public List<string> getModName()
    {
        return mModName;
    }

    public List<string> getMapName()
    {
        return mMapName;
    }

    public void buySkin(int roleID, int skinID)
    {
        mHallMission.roleBuy(roleID, skinID);
    }

    public void buyProduct(int productID)
    {
        mHallMission.productBuy(productID);
    }

    public void AllRoleCardPackage()
    {
        mHallMission.requestAllRoleCardPackage();
    }

    public void requestDefaultCard()
    {
        mHallMission.requestDefaultCard();
    }

    public void updateUserInfo()
    {
        mHallMission.requestUserInfo();
    }

    public void updateRankInfo()
    {
        mHallMission.requestRankInfo();
    }

	public void updateShopInfo()
	{
		mHallMission.requesetShopInfo();
	}

    public void backLogin()
    {
        // A non-null param makes `LogicLogon.start` delete the saved device ID before showing the
        // login UI.
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_LOGON, "true");
    }

    IEnumerator loadSceneAsync()
    {
        // The loop yields one frame at a time until Unity reports the load done; only then is the
        // hall request sent.
        AsyncOperation op = SceneManager.LoadSceneAsync("Hall");

        while (!op.isDone)
        {
            yield return null;
        }
        
        // On a first entry the wait box stays open until `enterResponse` closes it. On a return
        // from a game, the user and rank refreshes were already requested in `start`.
        if (mFirstInit)
        {
            mHallMission.enterGame();
        }
        else
        {
            Singleton<UIManager>.Instance.closeWaitMsgBox();
        }
    }

    /// <summary>
    /// Expects `key=value` pairs joined by '#', with the result code first and an identifier
    /// second. For example, "r=1#o=x" gives result code 1 and calls `payComplete("x", true)`.
    /// </summary>
    private void onDangbeiPay(EventBase eb)
    {
        string v = eb.eventValue as string;
        string[] strs = v.Split('#');

        int resultCode = int.Parse(strs[0].Split('=')[1]);
        // Any code other than 1 counts as failure, and the wait box is closed here.
        if(resultCode != 1)
        {
            Singleton<UIManager>.Instance.closeWaitMsgBox();
        }

        mHallMission.payComplete(strs[1].Split('=')[1], resultCode == 1);
    }

    public void enterResponse(EnterGameResponse res)
    {
        // Result 0 means the hall accepted the player. The shop request goes out first, and its
        // reply fills `mShopInfo` later through `updateShopInfoResponse`.
        if (res.Result == 0)
        {
            Debug.Log("进入大厅成功");

            updateShopInfo();

            mMapList.Clear();
            foreach (MapBriefInfo info in res.MapList)
            {
                mMapList.Add(info);
            }
            mMapName.Clear();
            mModName.Clear();
            for (int i = 0; i < mMapList.Count; ++i)
            {
                mModName.Add(mMapList[i].ModName);
                mMapName.Add(mMapList[i].MapName);
            }
            
            mRankInfoList.Clear();

            for (int i = 0; i < res.RankInfoList.Count; ++i)
            {
                mRankInfoList.Add(res.RankInfoList[i]);
            }
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.RankListUpdateEvent);
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.UserInfoUpdateEvent);

            // The test path matches on the first map's mod, so it needs the reply to carry at
            // least one map.
            if(ClientConfig.NoUITest)
            {
                matchGame(mMapList[0].ModName, 0, 0);
            }

            Singleton<UIManager>.Instance.closeWaitMsgBox();
        }
        else
        {
            // On failure the stage returns to login with "true", which clears the saved device ID,
            // and `end` tears down the hall connection.
            Singleton<UIManager>.Instance.closeWaitMsgBox();
            mNeedDisconnect = true;
            Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_LOGON, "true");
        }
    }

    public void matchResponse(string ip, int port, string rid)
    {
		// Ordinary matches always pass 4 players; only home matches use `mPlayerCount`.
		Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_GAME, new LogicManager.GameParam(ip, port, rid, 4));
    }

    public void matchHomeResponse(string ip, int port, string rid)
    {
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_HOMEGAEM, new LogicManager.GameParam(ip, port, rid, mPlayerCount));
    }

	public void allRoleAndCardInfo(RoleInfoAndCardInfoResponse  res)
	{
		// `Dictionary.Add` throws if the role list repeats an ID.
		mAllRoles.Clear ();
		foreach (RoleModelInfo roleInfo in res.RoleList)
		{
			mAllRoles.Add(roleInfo.Id, roleInfo);
		}

		Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.AllRoleAndCardPackageEvent, res);
	}
    public void allHomeRoleAndCardInfo(HomeRoleInfoAndCardInfoResponse res)
    {
        mAllRoles.Clear();
        foreach (RoleModelInfo roleInfo in res.RoleList)
        {
            mAllRoles.Add(roleInfo.Id, roleInfo);
        }

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.HomeDefaultCard, res);
    }

    public void buySkinRes(RoleSkinBuyResponse res)
    {
        if(res.Result == 0)
        {
            // The role must already be cached by `allRoleAndCardInfo` or `allHomeRoleAndCardInfo`,
            // or the indexer throws.
            RoleModelInfo modelInfo = mAllRoles[res.RoleID];
            
            foreach (ModelSkinInfo skinInfo in modelInfo.SkinList)
            {
                if(skinInfo.Id.Equals (res.SkinID))
                {
                    Singleton<UserInfo>.Instance.addSkin(modelInfo, skinInfo);
                    break;
                }
            }
        }

        // Dispatched on success and failure alike, carrying the result code as a string such as
        // "0".
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuyRoleResponseEvent, res.Result.ToString());
    }

    public void buyCardPackageResponse(CardPackageBuyResponse res)
    {
        // Only a successful purchase replaces the card list; on failure the previous list is kept
        // for later `matchGame` calls.
        if (res.Result == 0)
        {
            mCardList.Clear();
            foreach (CardInfo ci in res.CardList)
            {
                mCardList.Add(ci);
            }
        }

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuyCardResponseEvent, res);
    }

    public void updateUserInfoResponse(UpdateUserInfoResponse res)
    {
        Singleton<UserInfo>.Instance.updateInfo(res.UserInfo);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.UserInfoUpdateEvent);
    }

    public void updateRankInfoResponse(UpdateRankInfoResponse res)
    {
        if (res.Result == 0)
        {
            mRankInfoList.Clear();
            mRankInfoList.AddRange(res.RankInfo);
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.RankListUpdateEvent);
        }
    }

    public void updateShopInfoResponse(ShopInfoResponse res)
    {
        // On a non-zero result the previous shop data stays untouched.
        if(res.Result == 0)
        {
            mShopInfo.Clear();
            // Groups products by their Type string. For example, products of types A, B, A become
            // A→[first, third] and B→[second].
            for(int i = 0; i < res.ShopInfoList.Count; ++i)
            {
                if (mShopInfo.ContainsKey(res.ShopInfoList[i].Type))
                {
                    mShopInfo[res.ShopInfoList[i].Type].Add(res.ShopInfoList[i]);
                }
                else
                {
                    List<ProductInfo> plist = new List<ProductInfo>();
                    mShopInfo.Add(res.ShopInfoList[i].Type, plist);
                    mShopInfo[res.ShopInfoList[i].Type].Add(res.ShopInfoList[i]);
                }
            }
        }
    }

    public void BuyProductResponse(BuyProductResponse res)
    {
        // The wait box is always closed, but the purchase event is raised only on success.
        Singleton<UIManager>.Instance.closeWaitMsgBox();
		if (res.Result == 0)
        {
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuyResponseEvent, res);
        }
    }

	public void taskEventResponse(TaskList list)
	{
		mTaskList.Clear();
		mTaskList.AddRange (list.Tasks);
		Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.UserTaskEvent, list);
	}

    public void start(object param)
    {
		Singleton<UIManager>.Instance.openWaitMsgBox("正在进入大厅，请稍候...", null);
        // A `HallParam` means arriving from login, so a fresh connection is opened. A null param
        // means returning from a game on the existing connection.
        if (param != null)
        {
            mParam = param as LogicManager.HallParam;   
            mHallMission.init(this, mParam.ip, mParam.port);
            mNeedDisconnect = false;
            mFirstInit = true;
        }
        else
        {
            updateUserInfo();
            updateRankInfo();  
            mFirstInit = false;
        }

        Singleton<UIManager>.Instance.open(LogicManager.LogicType.LT_HALL, "LogicHall");

        Main.Instance.StartInnerCoroutine(loadSceneAsync());

        // The listener is removed again in `end`, so it stays active only while the hall is the
        // current stage.
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.DangbeiPayResponseEvent, this.onDangbeiPay);
    }

    public void update()
    {
        mHallMission.update();
    }

    public void fixedUpdate()
    {
    }

    public void lateUpdate()
    {
    }

    public void end()
    {
        // Destroys the hall connection only after a failed enter reply; leaving for a game keeps
        // it for the return trip.
        if (mNeedDisconnect)
        {
            mHallMission.destroy();
        }

        Singleton<UIManager>.Instance.close("LogicHall");

        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.DangbeiPayResponseEvent, this.onDangbeiPay);
    }

}
