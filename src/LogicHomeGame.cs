/*
 * Runs a home-mode game from room entry through to play. `start` connects `mGameMission` to the
 * game server and sets the loading state to `LS_Start`, and each `update` ticks the mission and
 * players, then advances `processLoading`. Loading goes Start (enter room) → waiting → Scene (set
 * by the `roomInfo` reply) → scene coroutine → Map (build blocks and buildings) → Player (send
 * ready) → waiting → Complete (set once every seat's player has entered) → None. Player actions
 * are forwarded to `mGameMission`, and the actor-arrival and dice-animation events each request
 * the next action.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using Monopoly;
using System.Collections.Generic;
using DG.Tweening;

public class LogicHomeGame : LogicGame
{
    public enum LoadingStatus
    {
        LS_Start,
        LS_Scene,
        LS_Map,
        LS_Player,
        LS_Complete,

        /// <summary>
        /// `LS_Processing` means waiting for a server reply or the scene coroutine to move the
        /// state on; `processLoading` does nothing in it. `LS_None` stops `processLoading` from
        /// being called.
        /// </summary>
        LS_Processing,
        LS_None
    }

    private LogicManager.GameParam mParam = null;
    private RoomInfo mRoomData = null;
    private GameMission mGameMission = new GameMission();
    private LoadingStatus mLoadingStatus = LoadingStatus.LS_None;

    /// <summary>
    /// Uids in entry order, cleared in `start`; index 0 becomes the starting player.
    /// </summary>
    private List<string> palyerUid = new List<string>();
    public override bool canDealMsg { get; set; }

    public LogicHomeGame()
    {

    }

    private void processLoading()
    {
        switch(mLoadingStatus)
        {
            case LoadingStatus.LS_Start:
                Singleton<GlobalLoading>.Instance.startLoading();
                Singleton<GlobalLoading>.Instance.Progress(5, 1);
                // Stops in `LS_Processing` until the server's room data arrives through
                // `roomInfo(RoomInfo)`.
                mGameMission.enterRoom(mParam.roomID);
                mLoadingStatus = LoadingStatus.LS_Processing;
                break;
            case LoadingStatus.LS_Scene:
                Singleton<GlobalLoading>.Instance.Progress(10, 1);
                Main.Instance.StartCoroutine(loadSceneAsync());
                mLoadingStatus = LoadingStatus.LS_Processing;
                // Incoming messages are held off while the scene loads and re-enabled after ready
                // is sent.
                canDealMsg = false;
                break;
            case LoadingStatus.LS_Map:
                Singleton<MapManager>.Instance.initialise();
                
                // The map is built from the room data saved by `roomInfo`, which must have arrived
                // before this step.
                foreach (Monopoly.BlockInfo bi in mRoomData.MapInfo.BlockList)
                {
                    Singleton<MapManager>.Instance.addBlock(bi);
                }

                foreach (BuildingInfo bi in mRoomData.MapInfo.BuildingList)
                {
                    Singleton<MapManager>.Instance.createBuilding(bi);
                }
                mLoadingStatus = LoadingStatus.LS_Player;
                Singleton<GlobalLoading>.Instance.Progress(90, 2);
                break;
            case LoadingStatus.LS_Player:
                Debug.Log("发送GameReady");
                // After ready, the stage waits again; `playerEnter` sets `LS_Complete` when all
                // seats are filled.
                mGameMission.ready(mRoomData.Roomid);
                canDealMsg = true;
                mLoadingStatus = LoadingStatus.LS_Processing;
                break;
            case LoadingStatus.LS_Complete:
                Singleton<GlobalLoading>.Instance.Progress(100, 1);
                Singleton<GlobalLoading>.Instance.finishLoading(false);
                mLoadingStatus = LoadingStatus.LS_None;
                break;
            default:
                break;
        }
    }

    IEnumerator loadSceneAsync()
    {
        AsyncOperation op = SceneManager.LoadSceneAsync("Scene/HomeMode");        

        while (!op.isDone)
        {
            // Maps load progress 0–1 onto the 10–80 band of the loading bar; for example, 0.5
            // gives 45.
            Singleton<GlobalLoading>.Instance.Progress((int)Mathf.Lerp(10, 80, op.progress), 1);
            yield return null;
        }

        // The next `update` builds the map from this state.
        mLoadingStatus = LoadingStatus.LS_Map;
    }

    public override RoomInfo roomInfo()
    {
        return mRoomData;
    }

    public override void exit()
    {
        Singleton<ColorGenerator>.Instance.reset();
        // The hall stage is entered with no param, so it keeps its connection and only refreshes
        // user and rank data.
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_HALL);
    }

    private void onActorArrived(EventBase eb)
    {
        mGameMission.nextActionRequest();
    }

    private void onDiceAniComplete(EventBase eb)
    {
        mGameMission.nextActionRequest();
    }

    public Player getActor()
    {
        return Singleton<PlayerManager>.Instance.getPlayer(currentUid);
    }

    public string currentUid
    {
        get { return mCurrentUid; }
        set { mCurrentUid = value; }
    }

    public override void rollDice()
    {
        mGameMission.rollDice();
    }

    public override void landBuyRequest(int index, long price)
    {
        mGameMission.landBuy(index, price);
    }

    public override void upgradeBuilding(int index, int buildingID)
    {
        mGameMission.upgradeBuilding(index, buildingID);
    }

    public override void useCard(int cardID)
    {
        // After the card request, the current player's path number is hidden.
        mGameMission.userCard(cardID);

        Player player = Singleton<PlayerManager>.Instance.getPlayer(currentUid);
        player.showPathNumber(false);
    }

    public override void controlCardNumber(int number)
    {
        mGameMission.userControlCard(number);
    }

    public override void autoSellStrategy(int strategy)
    {
        mGameMission.autoSellStrategy(strategy);
    }

    public override void destinyChoice(int id)
    {
        mGameMission.destinyChoice(id);
    }

    public override void workChoice(int jobID)
    {
        mGameMission.workChoice(jobID);
        Debug.Log(string.Format("选择工作了 <id={0}>", jobID));
    } 

    public override void roomInfo(RoomInfo data)
    {
        mRoomData = data;
        mLoadingStatus = LoadingStatus.LS_Scene;  
    }

    public override void reEnter(ReEnterEvent data)
    {
        foreach (PlayerInfo info in data.PlayerList)
        {
            Player p = Singleton<PlayerManager>.Instance.create(info, false);
        }
    }

    public override void playerEnter(PlayerEnter data)
    {
        Player p = Singleton<PlayerManager>.Instance.create(data.Info, true);
        // In a two-player game, the second player to enter gets a generated color label index.
        if (mMaxPlayerCount == 2 && Singleton<PlayerManager>.Instance.getPlayerCount() == 2)
        {
            p.LabelIndex = Singleton<ColorGenerator>.Instance.generateColorIndex();
        }

        // `currentUid` follows each new entrant until all seats are filled. For example, with
        // three seats and entries A, B, C, it ends at C, then is reset to A below.
        currentUid = data.Info.Uid;
        palyerUid.Add(currentUid);

        Debug.Log("PlayerEnter:" + currentUid);

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.PlayerEnterEvent, p);
        // Loading completes once every seat's player has entered; the first player to enter
        // starts the turn.
        if (mMaxPlayerCount == palyerUid.Count)
        {
            mLoadingStatus = LoadingStatus.LS_Complete;
            //设置一下第一个进入的为起始玩家
            mCurrentUid = palyerUid[0];
        }

        if(ClientConfig.NoUITest && p.isActor)
        {
            rollDice();
        }
    }

    public override void playerMove(PlayerMove data)
    {
	    Player player = Singleton<PlayerManager>.Instance.getPlayer(data.Uid);
        if (player != null)
        {
            player.move(data);
        }
    }

    public override void onBetBegin()
    {
        if (!mFirstBetBegin)
        {
            mFirstBetBegin = true;
            // Runs once, guarded by `mFirstBetBegin`. The page name carries the player count, e.g.
            // "HomeModeGameTime3" for three players.
            Umeng.Analytics.PageBegin("HomeModeGameTime" + Singleton<PlayerManager>.Instance.getPlayerCount());
        }
    }

    public override void onGameEnd()
    {
        // Rebuilds the name from the current player count, so it matches the page begun in
        // `onBetBegin` only if the count is unchanged.
        Umeng.Analytics.PageEnd("HomeModeGameTime" + Singleton<PlayerManager>.Instance.getPlayerCount());
    }

    public LoadingStatus getLoadingStatus() { return mLoadingStatus; }

    public override void start(object param)
    {
        palyerUid.Clear();
        mParam = param as LogicManager.GameParam;
        // Seat count from `LogicHall.matchHomeResponse`; `playerEnter` compares entries against
        // it.
        mMaxPlayerCount = mParam.playerCount;
        mGameMission.init(this, mParam.gameIP, mParam.gamePort);

        mLoadingStatus = LoadingStatus.LS_Start;
        canDealMsg = true;
        gameOver = false;        

        Singleton<UIManager>.Instance.open(LogicManager.LogicType.LT_HOMEGAEM, "LogicHomeGame");
        // Starts as the local user until players enter and `playerEnter` overwrites it.
        mCurrentUid = Singleton<UserInfo>.Instance.uid;

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.ActorArrivedEvent, this.onActorArrived);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.DiceAnimationCompleteEvent, this.onDiceAniComplete);
    }

    public override  void update()
    {
        float dt = Time.deltaTime;

        mGameMission.update();

        Singleton<PlayerManager>.Instance.update(dt);

        // Loading steps run after the mission and players are ticked, once per frame until
        // `LS_Complete` is handled.
        if (mLoadingStatus != LoadingStatus.LS_None)
        {
            processLoading();
        }
    }

    public override void fixedUpdate()
    {
        Singleton<PlayerManager>.Instance.fixedUpdate();
    }

    public override void lateUpdate()
    {

    }

    public override void end()
    {
        // Listeners are removed before players, map and connection are torn down.
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.ActorArrivedEvent, this.onActorArrived);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.DiceAnimationCompleteEvent, this.onDiceAniComplete);
        Singleton<PlayerManager>.Instance.destroy();
        Singleton<MapManager>.Instance.clear();
        mGameMission.destroy();

        Singleton<UIManager>.Instance.close("LogicHomeGame");
    }
}
