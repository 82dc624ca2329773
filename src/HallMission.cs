/*
 * Talks to the hall server over the inherited socket connection. Each public request method builds
 * a protobuf request stamped with the current user's uid, wraps it in an Any and sends it. Each
 * reply arrives through a handler registered in initMsg under its full message type name; the
 * handler unpacks it and hands it to the LogicHall given to init, or raises an event. init must
 * run first, since it stores that LogicHall, sets up the base connection and registers the
 * handlers. A payment spans two calls: a server PayEvent is kept in mCurrentPay and starts the
 * native pay flow, and payComplete later reports the outcome and clears it.
 */
using UnityEngine;
using System.Collections.Generic;

using Google.Protobuf.WellKnownTypes;

public class HallMission : SocketMission
{
    /// <summary>
    /// Receives almost every decoded reply; set in init.
    /// </summary>
    private LogicHall mMain = null;
    /// <summary>
    /// Copy of the last server PayEvent. It is kept between onPayEvent and payComplete so the
    /// analytics report can read its price and name, and it is null when no payment is pending.
    /// </summary>
    private Monopoly.PayEvent mCurrentPay = null;

    public HallMission()
    {

    }

    /// <summary>
    /// Clears any pending payment, hands the address to the base class, then registers the reply
    /// handlers.
    /// </summary>
    public void init(LogicHall lh, string ip, int port)
    {
        mMain = lh;
        mCurrentPay = null;
        base.init(ip, port);
        initMsg();
    }

    /// <summary>
    /// Sends the uid, nickname and token from UserInfo; the reply is handled by
    /// onEnterGameResponse.
    /// </summary>
    public void enterGame()
    {
        Monopoly.EnterGameRequest req = new Monopoly.EnterGameRequest();
        req.Uid = UserInfo.Instance.uid;
        req.Nick = UserInfo.Instance.nickName;
        req.Token = UserInfo.Instance.token;

        send(Any.Pack(req));
    }

    public void requestUserInfo()
    {
        Monopoly.UpdateUserInfoRequest req = new Monopoly.UpdateUserInfoRequest();
        req.Uid = UserInfo.Instance.uid;

        send(Any.Pack(req));
    }

    public void requestRankInfo()
    {
        Monopoly.UpdateRankInfoRequest req = new Monopoly.UpdateRankInfoRequest();
        req.Uid = UserInfo.Instance.uid;

        send(Any.Pack(req));
    }

    public void requesetShopInfo()
    {
        Monopoly.ShopInfoRequest req = new Monopoly.ShopInfoRequest();
        req.Uid = UserInfo.Instance.uid;

        send(Any.Pack(req));
    }

    public void requestAllRoleCardPackage()
    {
        Monopoly.RoleInfoAndCardInfoRequest req = new Monopoly.RoleInfoAndCardInfoRequest();
        req.Uid = UserInfo.Instance.uid;

        send(Any.Pack(req));
    }

    public void requestDefaultCard()
    {
        Monopoly.HomeRoleInfoAndCardInfoRequest req = new Monopoly.HomeRoleInfoAndCardInfoRequest();
        req.Uid = UserInfo.Instance.uid;

        send(Any.Pack(req));
    }

	public void roleBuy(int roleID, int skinID)
	{
        Monopoly.RoleSkinBuyRequest req = new Monopoly.RoleSkinBuyRequest();
        req.Uid = UserInfo.Instance.uid;
        req.RoleID = roleID;
        req.SkinID = skinID;

        send(Any.Pack(req));
	}

    /// <summary>
    /// Reports analytics only when the payment succeeded and a PayEvent is pending. It then always
    /// clears the pending payment and sends the server the result, 0 for success and 1 for failure.
    /// </summary>
    public void payComplete(string orderID, bool success)
    {
        if (success && mCurrentPay != null)
        {
            // Price is scaled by 0.01 for the amount argument, so a Price of 600 is reported as 6,
            // while the raw Price is passed as the last argument.
            Umeng.GA.Pay(mCurrentPay.Price * 0.01f, Umeng.GA.PaySource.Source10, mCurrentPay.Name, 1, mCurrentPay.Price);
        }
        mCurrentPay = null;

        Monopoly.PayCompleteRequest req = new Monopoly.PayCompleteRequest();
        req.Uid = UserInfo.Instance.uid;
        req.OrderID = orderID;
        req.Result = success ? 0 : 1;

        send(Any.Pack(req));
    }

    public void productBuy(int pid)
    {
        Monopoly.BuyProductRequest req = new Monopoly.BuyProductRequest();
        req.Uid = UserInfo.Instance.uid;
        req.Pid = pid;

        send(Any.Pack(req));
    }

    /// <summary>
    /// Only the first entry of mapName is sent, and every card in cardList is copied into the
    /// request's repeated field in order.
    /// </summary>
    public void matchGame(string modName, List<string> mapName, int roleID, int skinID, List<Monopoly.CardInfo> cardList)
    {
        Monopoly.MatchGameRequest req = new Monopoly.MatchGameRequest();
        req.Uid = UserInfo.Instance.uid;
        req.ModName = modName;
        req.MapName = mapName[0];
        req.RoleModelID = roleID;
        req.RoleSkinID = skinID;
        for (int index = 0; index < cardList.Count; ++index)
        {
            req.CardList.Add(cardList[index]);
        }

        send(Any.Pack(req));
    }

    /// <summary>
    /// Unlike matchGame, this sends the second map name, mapName[1], and adds the role and card
    /// lists in bulk with AddRange.
    /// </summary>
    public void matchHomeGame(string modName = null, List<string> mapName = null, List<int> roleModelID = null, List<Monopoly.CardInfo> cardList = null)
    {
        Monopoly.MatchHomeRequest req = new Monopoly.MatchHomeRequest();
        req.Uid = UserInfo.Instance.uid;
        req.ModName = modName;
        req.MapName = mapName[1];
        req.HomeRoleList.AddRange(roleModelID);
        req.CardList.AddRange(cardList);
        send(Any.Pack(req));
    }

    /// <summary>
    /// Keys are full protobuf type names as carried in the Any, and each one maps to one handler
    /// below. A message type not registered here has no handler in this class.
    /// </summary>
    private void initMsg()
    {
        addMsgProcessFunc("monopoly.EnterGameResponse", onEnterGameResponse);
        addMsgProcessFunc("monopoly.MatchGameResponse", onMatchGameResponse);
        addMsgProcessFunc("monopoly.RoleSkinBuyResponse", onRoleSkinBuyResponse);
        addMsgProcessFunc("monopoly.CardPackageBuyResponse", onCardPackageBuyResponse);
        addMsgProcessFunc("monopoly.RoleInfoAndCardInfoResponse", onRoleInfoAndCardInfoResponse);
        addMsgProcessFunc("monopoly.PayEvent", onPayEvent);
        addMsgProcessFunc("monopoly.HomeRoleInfoAndCardInfoResponse", onHomeRoleInfoAndCardInfoResponse);
        addMsgProcessFunc("monopoly.MatchHomeGameResponse", onMatchHomeGameResponse);
        addMsgProcessFunc("monopoly.UpdateUserInfoResponse", onUpdateUserInfo);
        addMsgProcessFunc("monopoly.UpdateRankInfoResponse", onUpdateRankInfoResponse);
        addMsgProcessFunc("monopoly.ShopInfoResponse", onShopInfoResponse);
        addMsgProcessFunc("monopoly.BuyProductResponse", onBuyProductResponse);

        addMsgProcessFunc("monopoly.TaskList", onTaskEvent);
    }

    /// <summary>
    /// UserInfo is refreshed from the reply whatever the result. Result 1 switches to game logic
    /// with the address and room from the reply; any other value goes back to LogicHall.
    /// </summary>
    private void onEnterGameResponse(Any any)
    {
        Monopoly.EnterGameResponse res = any.Unpack<Monopoly.EnterGameResponse>();

        UserInfo.Instance.updateInfo(res.Uinfo);

        if (res.Result == 1)
        {
            Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_GAME,
            new LogicManager.GameParam(res.Gameip, res.Gameport, res.RoomID, 4));
        }
        else
        {
            mMain.enterResponse(res);
        }
    }

    /// <summary>
    /// A nonzero Result raises MatchGameResponseEvent carrying the error; zero passes the game
    /// server address and room to LogicHall.
    /// </summary>
    private void onMatchGameResponse(Any any)
    {
        Monopoly.MatchGameResponse res = any.Unpack<Monopoly.MatchGameResponse>();
        if (res.Result != 0)
        {
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.MatchGameResponseEvent, res.Error);
        }
        else
        {
            mMain.matchResponse(res.Gameip, res.Gameport, res.RoomID);
        }
    }

    /// <summary>
    /// Same split as onMatchGameResponse, but using the home-match event and LogicHall callback.
    /// </summary>
    private void onMatchHomeGameResponse(Any any)
    {
        Monopoly.MatchHomeGameResponse res = any.Unpack<Monopoly.MatchHomeGameResponse>();
        if (res.Result != 0)
        {
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.MatchHomeGameResponseEvent, res.Error);
        }
        else
        {
            mMain.matchHomeResponse(res.Gameip, res.Gameport, res.RoomID);
        }
    }

	/// <summary>
	/// This handler and the ones below only unpack the reply and forward it unchanged to the
	/// matching LogicHall method.
	/// </summary>
	private void onRoleSkinBuyResponse(Any any)
	{
		Monopoly.RoleSkinBuyResponse res = any.Unpack<Monopoly.RoleSkinBuyResponse> ();
        mMain.buySkinRes(res);
	}

    private void onCardPackageBuyResponse(Any any)
    {
        Monopoly.CardPackageBuyResponse res = any.Unpack<Monopoly.CardPackageBuyResponse>();
        mMain.buyCardPackageResponse(res);
    }

    private void onRoleInfoAndCardInfoResponse(Any any)
    {
        Monopoly.RoleInfoAndCardInfoResponse res = any.Unpack<Monopoly.RoleInfoAndCardInfoResponse>();
        mMain.allRoleAndCardInfo(res);
    }

    private void onHomeRoleInfoAndCardInfoResponse(Any any)
    {
        Monopoly.HomeRoleInfoAndCardInfoResponse res = any.Unpack<Monopoly.HomeRoleInfoAndCardInfoResponse>();
        mMain.allHomeRoleAndCardInfo(res);
    }

    private void onUpdateUserInfo(Any any)
    {
        Monopoly.UpdateUserInfoResponse res = any.Unpack<Monopoly.UpdateUserInfoResponse>();
        mMain.updateUserInfoResponse(res);
    }

    private void onUpdateRankInfoResponse(Any any)
    {
        Monopoly.UpdateRankInfoResponse res = any.Unpack<Monopoly.UpdateRankInfoResponse>();
        mMain.updateRankInfoResponse(res);
    }

    private void onShopInfoResponse(Any any)
    {
        Monopoly.ShopInfoResponse res = any.Unpack<Monopoly.ShopInfoResponse>();
        mMain.updateShopInfoResponse(res);
    }

    private void onBuyProductResponse(Any any)
    {
        Monopoly.BuyProductResponse res = any.Unpack<Monopoly.BuyProductResponse>();
        mMain.BuyProductResponse(res);
    }

    private void onTaskEvent(Any any)
    {
        Monopoly.TaskList res = any.Unpack<Monopoly.TaskList>();
        mMain.taskEventResponse(res);
    }

    /// <summary>
    /// The reply is cloned so the pending payment stays as received after this handler returns;
    /// payComplete reads it later.
    /// </summary>
    private void onPayEvent(Any any)
    {
        Monopoly.PayEvent res = any.Unpack<Monopoly.PayEvent>();

        mCurrentPay = res.Clone();

        // Price is scaled by 0.01 and turned into text for the native pay call, so 1200 becomes
        // "12".
        string price = (res.Price * 0.01f).ToString();
        Singleton<NativeInterface>.Instance.dangbeiPay(res.Pid, res.OrderID, res.Name, price, res.Desc);
    }
}
