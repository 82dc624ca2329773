/*
 * Sends this player's game requests to the game server and turns the server's replies and events
 * into game state, sound, animation and dispatched UI events. Each request wraps a protobuf
 * message in Any and sends it through the base socket mission. Incoming messages are routed by
 * their registered names to private handlers, and only while update finds the socket alive and the
 * LogicGame allows message handling. Most requests and several handlers use the shared current
 * uid, which onGameBetBegin sets when a turn starts. The mAcceptMesg flag, raised by rollDice and
 * cleared by onGameBeatResponse, makes onGameBetBegin ignore turn-start messages while a roll is
 * waiting for its result.
 */
using UnityEngine;
using Monopoly;
using Google.Protobuf.WellKnownTypes;
using System;

public class GameMission : SocketMission
{
    /// <summary>
    /// The game logic object that owns the current uid, room info, game-over flag and
    /// message-handling switch; every request and most handlers read it.
    /// </summary>
    private LogicGame mMain;
    /// <summary>
    /// True from rollDice until the dice result arrives; while it is set, onGameBetBegin returns
    /// before reading the message.
    /// </summary>
    private bool mAcceptMesg;

    public GameMission() : base()
    {
        
    }

    // 初始化
    public void init(LogicGame lg, string ip, int port)
    {
        // mMain is stored before the socket and handlers are set up, because the handlers and
        // every request dereference it.
        this.mMain = lg;
        base.init(ip, port);
        this.initMsg();
    }

    // 进入房间
    public void enterRoom(string roomID)
    {
        EnterRoomRequest enterRoomRequest = new EnterRoomRequest();
        // Entering a room uses the logged-in user's uid and token, not the current uid that the
        // other requests send.
        enterRoomRequest.Uid = Singleton<UserInfo>.Instance.uid;
        enterRoomRequest.Token = Singleton<UserInfo>.Instance.token;
        enterRoomRequest.RoomID = roomID;
        this.send(Any.Pack(enterRoomRequest));
    }

    // 准备
    public void ready(string roomID)
    {
        GameReady data = new GameReady();
        data.RoomID = roomID;
        // Uses the current uid, which is the player whose turn it is once onGameBetBegin has run,
        // not necessarily the local user.
        data.Uid = mMain.currentUid;
        this.send(Any.Pack(data));
    }

    // 客户端已各种原因无法显示动画，但还是需要服务器继续下去
    public void nextActionRequest()
    {
        NextActionRequest data = new NextActionRequest();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        this.send(Any.Pack(data));
    }

    // 投掷骰子
    public void rollDice()
    {
        GameBeatRequest data = new GameBeatRequest();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        this.send(Any.Pack(data));
        // Set after sending so that a repeated turn-start message arriving before GameBeatResponse
        // is ignored by onGameBetBegin.
        mAcceptMesg = true;
        Singleton<AudioManager>.Instance.dice();
    }

    // 使用卡牌
    public void userCard(int cardID)
    {
        // The use-card sound is picked by the current player's model name and played before the
        // request is sent.
        Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).getModelName(), AudioActionType.UseCard, false);
        CardUseRequest data = new CardUseRequest();
        data.Uid = this.mMain.currentUid;
        data.RoomID = this.mMain.roomInfo().Roomid;
        data.Cid = cardID;
        this.send(Any.Pack(data));
    }

    // 摇摇车选择数字
    public void userControlCard(int number)
    {
        ControlCardSelectRequest data = new ControlCardSelectRequest();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        data.Number = number;
        this.send(Any.Pack(data));
    }

    // 命运屋选择
    public void destinyChoice(int id)
    {
        DestinyChoice data = new DestinyChoice();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        data.Cid = id;
        this.send(Any.Pack(data));
    }

    // 人才市场选择
    public void workChoice(int jobID)
    {
        WorkChoiceRequset data = new WorkChoiceRequset();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        data.JobID = jobID;
        this.send(Any.Pack(data));
    }

    // 购买土地
    public void landBuy(int index, long price)
    {
        LandBuyRequest data = new LandBuyRequest();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        data.LandIndex = index;
        data.Price = price;
        this.send(Any.Pack(data));
    }

    // 升级建筑
    public void upgradeBuilding(int index, int buildingID)
    {
        BuildingUpgradeRequest data = new BuildingUpgradeRequest();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        data.BlockIndex = index;
        data.BuldingID = buildingID;
        this.send(Any.Pack(data));
    }

    // 开启和关闭自动出售土地的策略
    public void autoSellStrategy(int strategy)
    {
        AutoSellStrategySelect data = new AutoSellStrategySelect();
        data.Uid = mMain.currentUid;
        data.RoomID = mMain.roomInfo().Roomid;
        data.Strategy = strategy;
        this.send(Any.Pack(data));
    }
    #region Recive Func
    public override void update()
    {
        // No data is taken from the socket engine while the connection is down or while LogicGame
        // has message handling switched off.
        if (this.mSocketEngine.isAlive && this.mMain.canDealMsg)
        {
            this.handleData(this.mSocketEngine.getData());
        }
    }

    /// <summary>
    /// Binds each server message name, written with the monopoly package prefix, to its handler. A
    /// message that is not bound here gets no handler in this class.
    /// </summary>
    private void initMsg()
    {
        //进入房间返回
        this.addMsgProcessFunc("monopoly.EnterRoomResponse", new MsgProcess(this.onEnterRoomResponse));
        //房间信息
        this.addMsgProcessFunc("monopoly.RoomInfo", new MsgProcess(this.onRoomInfo));
        //重连信息
        this.addMsgProcessFunc("monopoly.ReEnterEvent", new MsgProcess(this.onPlayerReEnter));
        //玩家进入
        this.addMsgProcessFunc("monopoly.PlayerEnter", new MsgProcess(this.onPlayerEnterResponse));
        //玩家离开
        this.addMsgProcessFunc("monopoly.PlayerLeave", new MsgProcess(this.onPlayerLeaveResponse));
        //游戏开始
        this.addMsgProcessFunc("monopoly.GameStart", new MsgProcess(this.onGameStartResponse));
        //开始控制
        this.addMsgProcessFunc("monopoly.GameBetBegin", new MsgProcess(this.onGameBetBegin));
        //掷骰子结果
        this.addMsgProcessFunc("monopoly.GameBeatResponse", new MsgProcess(this.onGameBeatResponse));
        //使用卡牌结果
        this.addMsgProcessFunc("monopoly.CardUseResponse", new MsgProcess(this.onCardUseResponse));
        //玩家移动到某一块地皮
        this.addMsgProcessFunc("monopoly.PlayerMove", new MsgProcess(this.onPlayerMove));
        //金钱变动
        this.addMsgProcessFunc("monopoly.MoneyUpdate", new MsgProcess(this.onMoneyUpdate));
        //拥有建筑数量变化
        this.addMsgProcessFunc("monopoly.HouseCountUpdate", new MsgProcess(this.onHouseCountUpdate));
        //体力值变动
        this.addMsgProcessFunc("monopoly.StaminaUpdate", new MsgProcess(this.onStaminaUpdate));
        //使用卡牌结果
        this.addMsgProcessFunc("monopoly.CardUseEvent", new MsgProcess(this.onCardUseEvent));
        //使用卡牌屋
        this.addMsgProcessFunc("monopoly.CardHouseEvent", new MsgProcess(this.onCardHouseEvent));
        //使用摇摇车
        this.addMsgProcessFunc("monopoly.ControlCardEvent", new MsgProcess(this.onControlCardEvent));
        //使用宝藏屋
        this.addMsgProcessFunc("monopoly.TreasureEvent", new MsgProcess(this.onTreasureEvent));
        // 监狱触发
        this.addMsgProcessFunc("monopoly.PrisonEvent", new MsgProcess(this.onPrisonEvent));
        // 命运屋触发
        this.addMsgProcessFunc("monopoly.DestinyEvent", new MsgProcess(this.onDestinyEvent));
        //人才市场触发
        this.addMsgProcessFunc("monopoly.HRMarketEvent", new MsgProcess(this.onHRMarketEvent));
        //缴纳过路费
        this.addMsgProcessFunc("monopoly.PayTollEvent", new MsgProcess(this.onPayTollEvent));
        //人才市场选择的工作
        this.addMsgProcessFunc("monopoly.WorkChoiceResponse", new MsgProcess(this.onWorkChoiceResponse));
        // 触发买地
        this.addMsgProcessFunc("monopoly.LandBuyEvent", new MsgProcess(this.onLandBuyEvent));
        //购买土地反馈
        this.addMsgProcessFunc("monopoly.LandBuyResponse", new MsgProcess(this.onLandBuyResponse));
        //建筑变化
        this.addMsgProcessFunc("monopoly.BuildingChangeEvent", new MsgProcess(this.onBuildingChangeEvent));
        //触发建筑升级
        this.addMsgProcessFunc("monopoly.BuildingUpgradeEvent", new MsgProcess(this.onBuildingUpgradeEvent));
        //建筑升级反馈
        this.addMsgProcessFunc("monopoly.BuildingUpgradeResponse", new MsgProcess(this.onBuildingUpgradeResponse));
        // 没有土地开始建造土地事件
        this.addMsgProcessFunc("monopoly.BuildingCreateEvent", new MsgProcess(this.onBuildingCreateEvent));
        //屏障事件
        this.addMsgProcessFunc("monopoly.ObstracleEvent", new MsgProcess(this.onObstracle));
        //Tips信息
        this.addMsgProcessFunc("monopoly.TipsInfo", new MsgProcess(this.onTipsInfo));
        //公告消息
        this.addMsgProcessFunc("monopoly.Notice", new MsgProcess(this.onNotice));
        //开启和取消自动出售土地反馈
        this.addMsgProcessFunc("monopoly.AutoSellLand", new MsgProcess(this.onAutoSellLand));
        // 宣告破产事件
        this.addMsgProcessFunc("monopoly.BankruptEvent", new MsgProcess(this.onBankruptEvent));
        // 游戏结束
        this.addMsgProcessFunc("monopoly.EndGame", new MsgProcess(this.onGameEnd));
    }

    private void onEnterRoomResponse(Any data)
    {
        EnterRoomResponse response = data.Unpack<EnterRoomResponse>();
        Debug.Log("onEnterRoomResponse");
        // A non-zero result counts as a failed entry and sends the client back to the hall logic.
        if (response.Result != 0)
        {
            Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_HALL, null);
        }

    }

    private void onRoomInfo(Any data)
    {
        Debug.Log("onRoomInfo");
        RoomInfo info = data.Unpack<RoomInfo>();
        this.mMain.roomInfo(info);
    }

    private void onPlayerReEnter(Any data)
    {
        ReEnterEvent info = data.Unpack<ReEnterEvent>();
        this.mMain.reEnter(info);
    }

    private void onPlayerEnterResponse(Any data)
    {
        PlayerEnter playerEnter = data.Unpack<PlayerEnter>();
        // The player is added through LogicGame before the name is logged, so the handler reads
        // Info only after that call.
        mMain.playerEnter(playerEnter);
        Debug.Log("onPlayerEnterResponse: " + playerEnter.Info.Name);
    }

    private void onPlayerLeaveResponse(Any data)
    {
        Debug.Log("onPlayerLeaveResponse");
        PlayerLeave response = data.Unpack<PlayerLeave>();
        // The player object is removed first, then listeners get the departed uid.
        Singleton<PlayerManager>.Instance.destroyPlayer(response.Uid);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.PlayerLeaveEvent, response.Uid);
    }

    private void onGameStartResponse(Any data)
    {
        Debug.Log("onGameStartResponse");
        GameStart response = data.Unpack<GameStart>();
        Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).getModelName(), AudioActionType.GameStart, false);
    }

    private void onGameBetBegin(Any data)
    {
        // Turn-start messages after the game has ended are dropped; onGameEnd sets this flag.
        if (mMain.gameOver)
        {
            return;
        }
        if (mAcceptMesg)
        {
            return;
        }
        Debug.Log("onGameBetBegin");
        GameBetBegin response = data.Unpack<GameBetBegin>();
        // Every later request and many handlers act on this uid until the next turn starts.
        this.mMain.currentUid = response.Uid;
        if (ClientConfig.NoUITest)
        {
            // In UI-less test mode the client rolls right away, for the player whose turn it is.
            rollDice();
        }
        this.mMain.onBetBegin();
        // Listeners receive a second, separately unpacked GameBetBegin rather than the response
        // object above.
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BetActiveEvent, data.Unpack<GameBetBegin>());
    }

    private void onGameBeatResponse(Any data)
    {
        GameBeatResponse response = data.Unpack<GameBeatResponse>();
        // The rolled count is dispatched as a string, for example a count of 5 is sent as "5".
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BetResultEvent, response.Count.ToString());
        Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).getModelName(), AudioActionType.DiceOver, false);
        // Clearing the flag lets the next GameBetBegin be handled.
        mAcceptMesg = false;
    }

    private void onCardUseResponse(Any data)
    {
        CardUseResponse response = data.Unpack<CardUseResponse>();
        if (response.Result != 0)
        {

        }
        else
        {
            // Only a successful use (Result 0) animates the current player; a non-zero result
            // leaves everything unchanged.
            Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).animationState(PlayerController.State.Smile);
        }
    }

    private void onPlayerMove(Any data)
    {
        PlayerMove response = data.Unpack<PlayerMove>();
        this.mMain.playerMove(response);
    }

    private void onMoneyUpdate(Any data)
    {
        MoneyUpdate response = data.Unpack<MoneyUpdate>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(response.Uid);
        // Money is set to the absolute CurrentMoney, while Count is the change and is only used
        // for events, sound and animation.
        p.money = response.CurrentMoney;
        if (response.Uid.Equals(this.mMain.currentUid))
        {
            // Passive changes for the current player play an increase sound and a smile when Count
            // is positive, and a decrease sound and a sad face when it is zero or negative.
            if (response.Reason == MoneyChangeReason.Passiveness)
            {
                Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).getModelName(), response.Count > 0 ? AudioActionType.MoneyIncrease : AudioActionType.MoneyDecrease, false);
                Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).animationState(response.Count > 0 ? PlayerController.State.Smile : PlayerController.State.Sad);
            }
            // When another player is involved, both get a mirrored animation: Count -200 shows
            // "-200" for this uid and "200" for OtherID.
            if (!string.IsNullOrEmpty(response.OtherID))
            {            
                Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerMoneyUpdateAnimationEvent, response.Uid), response.Count.ToString());
                Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerMoneyUpdateAnimationEvent, response.OtherID), (-response.Count).ToString());
            }
        }
        Debug.Log("Player:" + p.name + " 现金：" + response.Count + "   对方ID:" + response.OtherID);
        // The event name is formatted with the player's uid, so only that player's listeners
        // receive the change.
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerMoneyUpdateEvent, p.uid), response.Count.ToString());
        // The rank list is rebuilt after the new money value is stored, so it sees the updated
        // amount.
        Singleton<PlayerManager>.Instance.updatePlayerRankList();
    }

    private void onHouseCountUpdate(Any data)
    {
        HouseCountUpdate response = data.Unpack<HouseCountUpdate>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(response.Uid);
        // Unlike money, the house count is adjusted by the signed delta: a stored 3 with Count -1
        // becomes 2.
        p.houseCount += ((int)response.Count);
        Debug.Log("Player:" + p.name + " 房产：" + response.Count);
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerHouseCountUpdateEvent, p.uid), response.Count.ToString());
    }

    private void onStaminaUpdate(Any data)
    {
        StaminaUpdate response = data.Unpack<StaminaUpdate>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(response.Uid);
        // Stamina is also changed by the delta, cast to int.
        p.stamina += ((int)response.Count);
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerStaminaUpdateEvent, p.uid), response.Count.ToString());
        // The stamina-loss sound plays only for the current player's decreases that are not
        // passive, card or dice costs.
        if (response.Uid.Equals(this.mMain.currentUid) && response.Count < 0 && response.Type != StaimnaChangeReason.Passiveness && response.Type != StaimnaChangeReason.UseCard && response.Type != StaimnaChangeReason.Dice)
        {
            Singleton<AudioManager>.Instance.play(p.getModelName(), AudioActionType.StaminaDecrease, false);
        }
    }

    private void onCardUseEvent(Any data)
    {
        CardUseEvent useEvent = data.Unpack<CardUseEvent>();

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.CardUseEvent, useEvent);
    }

    private void onCardHouseEvent(Any data)
    {
        Debug.Log("卡牌屋");
        CardHouseEvent evt = data.Unpack<CardHouseEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.CardHouseEvent, evt);
    }

    private void onControlCardEvent(Any data)
    {
        ControlCardEvent evt = data.Unpack<ControlCardEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.ControlCardUseEvent, evt);
    }

    private void onTreasureEvent(Any data)
    {
        Debug.Log("宝藏屋");
        TreasureEvent evt = data.Unpack<TreasureEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.TreasureHouseEvent, evt);
    }

    private void onPrisonEvent(Any data)
    {
        Debug.LogWarning("onPrisonEvent");
        PrisonEvent evt = data.Unpack<PrisonEvent>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(evt.Uid);
        // An unknown uid is skipped without error.
        if (p != null)
        {
            // The prison duration from the event is handed to the player object.
            p.enterPrison(evt.Time);
        }
    }

    private void onDestinyEvent(Any data)
    {
        Debug.Log("进入命运屋");
        DestinyEvent evt = data.Unpack<DestinyEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.DestinyHouseEvent, evt);
    }

    private void onHRMarketEvent(Any data)
    {
        Debug.Log("进入人才市场");
        HRMarketEvent evt = data.Unpack<HRMarketEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.HRMarketEvent, evt);
    }

    private void onPayTollEvent(Any data)
    {
        Debug.Log("缴纳过路费");
        PayTollEvent evt = data.Unpack<PayTollEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.PayTollEvent, evt);
    }

    private void onWorkChoiceResponse(Any data)
    {
        Debug.Log("onWorkChoiceResponse:");
        WorkChoiceResponse evt = data.Unpack<WorkChoiceResponse>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(evt.Uid);
        if (p != null)
        {
            // The chosen job is applied only when the player exists.
            p.enterWork(evt.JobInfo);
        }
    }

    private void onTipsInfo(Any data)
    {
        TipsInfo evt = data.Unpack<TipsInfo>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.TipsEvent, evt);
        Debug.Log("Tips: "+ evt.Tips);
    }

    private void onNotice(Any data)
    {
        Notice evt = data.Unpack<Notice>();
        Debug.Log("Notice:" + evt.Content);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.NoticeEvent, evt);
    }

    private void onLandBuyEvent(Any data)
    {
        LandBuyEvent evt = data.Unpack<LandBuyEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.LandBuyEvent, evt.Info);

        // In UI-less test mode every land offer is bought at the offered block index and price.
        if (ClientConfig.NoUITest)
        {
            Debug.Log("就买，咋地");
            this.landBuy(evt.Info.BlockIndex, evt.Info.Price);
        }
    }

    private void onLandBuyResponse(Any data)
    {
        LandBuyResponse evt = data.Unpack<LandBuyResponse>();
        Debug.Log("购买土地"+ (evt.Result==0?"成功":("失败："+evt.Error)));
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.LandyBuyResponseEvent, evt);
        // Result 0 means success; the smile goes to the current player, not to a uid taken from
        // the response.
        if (evt.Result == 0)
        {
            Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).animationState(PlayerController.State.Smile);
        }
    }

    private void onBuildingChangeEvent(Any data)
    {
        BuildingChangeEvent b = data.Unpack<BuildingChangeEvent>();
        // Only the current player hears the gain sound, but the map building is updated for any
        // owner.
        if (b.Uid.Equals(this.mMain.currentUid))
        {
            Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).getModelName(), AudioActionType.GetHouse, false);
        }
        // The map manager receives the whole event and applies the building change.
        Singleton<MapManager>.Instance.upgradeBuilding(b);
    }

    private void onBuildingCreateEvent(Any data)
    {
        BuildingCreateEvent evt = data.Unpack<BuildingCreateEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuildingCreateEvent, evt);
    }

    private void onBuildingUpgradeEvent(Any data)
    {
        BuildingUpgradeEvent evt = data.Unpack<BuildingUpgradeEvent>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuildingUpgradeEvent, evt);

        // The test-mode auto-upgrade always picks the first entry of UpgradeBuildingList for the
        // event's original block.
        if (ClientConfig.NoUITest)
        {
            Debug.Log("升级建筑 地块id="+evt.OriginBuilding.BlockIndex + "  建筑ID:"+ evt.UpgradeBuildingList[0].BuildingID);
            this.upgradeBuilding(evt.OriginBuilding.BlockIndex, evt.UpgradeBuildingList[0].BuildingID);
        }
    }

    private void onBuildingUpgradeResponse(Any data)
    {
        BuildingUpgradeResponse evt = data.Unpack<BuildingUpgradeResponse>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuildingUpgradeResponseEvent, evt);
        // Result 0 is logged as success; otherwise the server's error text is shown.
        Debug.Log("建筑升级" + (evt.Result==0?"成功":("失败<"+ evt.Error +">")));
        if (evt.Result == 0)
        {
            Singleton<PlayerManager>.Instance.getPlayer(this.mMain.currentUid).animationState(PlayerController.State.Smile);
        }
    }

    private void onGameEndResponse(Any data)
    {
        EndGame evt = data.Unpack<EndGame>();
    }

    private void onAutoSellLand(Any data)
    {
        AutoSellLand evt = data.Unpack<AutoSellLand>();
        // Listeners get no payload; the unpacked message is not passed on.
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.AutoSellLandEvent);
    }

    private void onBankruptEvent(Any data)
    {
        BankruptEvent evt = data.Unpack<BankruptEvent>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(evt.Uid);
        // The player is marked bankrupt before the per-uid bankrupt event is dispatched.
        p.bankrupt();
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.BankruptEvent, evt.Uid));
    }

    private void onObstracle(Any data)
    {
        ObstracleEvent evt = data.Unpack<ObstracleEvent>();
        Player p = Singleton<PlayerManager>.Instance.getPlayer(evt.Uid);
        // The player stops using the same show flag and position that are then applied to the map,
        // so both stay in step.
        p.stopMove(evt.IsShow, evt.Pos,p);
        Singleton<MapManager>.Instance.set2DObstracle(evt.Pos, evt.Icon, evt.IsShow, p);
    }

    private void onGameEnd(Any data)
    {
        // The flag is set first so any turn-start message handled afterwards is ignored.
        this.mMain.gameOver = true;
        Debug.Log("游戏结束");
        EndGame res = data.Unpack<EndGame>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.GameEndEvent, res);

        // LogicGame's end-of-game handling runs after listeners have received the EndGame data.
        mMain.onGameEnd();
    }

    #endregion
}
