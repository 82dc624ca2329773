/*
 * Runs one game session as a state machine for loading, and forwards the player's actions to
 * GameMission. start connects the mission, registers two event callbacks and sets LS_Start. Each
 * update then advances processLoading until the state is LS_None. The loading flow moves through
 * entering the room, an async scene load, building the map from mRoomData, sending ready, and
 * finishing. The steps that wait park the state in LS_Processing. Inbound calls such as
 * roomInfo(RoomInfo) and playerEnter move the state on, and end tears down players, map, mission
 * and UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

using Monopoly;

/// <summary>
/// 游戏逻辑
/// </summary>
public class LogicGame : ILogic
{
    /// <summary>
    /// Set by start; it must be a LogicManager.GameParam, because `as` yields null for any other
    /// type and reading playerCount would then throw.
    /// </summary>
    private LogicManager.GameParam mParam;
    private GameMission mGameMission = new GameMission();
    private RoomInfo mRoomData;
    protected int mMaxPlayerCount;
    protected string mCurrentUid;
    /// <summary>
    /// LS_Processing is a waiting state that processLoading ignores. It is left only when
    /// roomInfo(RoomInfo), loadSceneAsync or playerEnter writes a new state, because mLoadingStatus
    /// is private.
    /// </summary>
    public enum LoadingStatus
    {
        LS_Start,
        LS_Scene,
        LS_Map,
        LS_Player,
        LS_Complete,
        LS_Processing,
        LS_None
    }
    private LoadingStatus mLoadingStatus = LoadingStatus.LS_None;
	/// <summary>
	/// Reset by start, so the analytics page timer in onBetBegin begins once per game.
	/// </summary>
	protected bool mFirstBetBegin = false;
	
    public virtual bool canDealMsg
    {
        get;
        set;
    }

    public virtual bool gameOver
    {
        get;
        set;
    }
    /// <summary>
    /// Looks the player up by mCurrentUid, which start sets to the local user's uid.
    /// </summary>
    public virtual Player getActor()
    {
        return PlayerManager.Instance.getPlayer(mCurrentUid);
    }

    public virtual string currentUid
    {
        get
        {
            return mCurrentUid;
        }
        set
        {
            mCurrentUid = value;
        }
    }

    public int getMaxPlayerCount()
    {
        return mMaxPlayerCount;
    }

    private void processLoading()
    {
        switch (mLoadingStatus)
        {
            case LoadingStatus.LS_Start:
                // Progress runs through 5, 10, 10 to 80 during the scene load, 90, and then 100 at
                // completion.
                GlobalLoading.Instance.startLoading();
                GlobalLoading.Instance.Progress(5, 1);
                mGameMission.enterRoom(mParam.roomID);
                // Waits here until roomInfo(RoomInfo) stores the room data and sets LS_Scene.
                mLoadingStatus = LoadingStatus.LS_Processing;
                break;
            case LoadingStatus.LS_Scene:
                GlobalLoading.Instance.Progress(10, 1);
                // The coroutine sets LS_Map once the scene is done, so processLoading stays idle
                // in LS_Processing during the load.
                Main.Instance.StartCoroutine(loadSceneAsync());
                mLoadingStatus = LoadingStatus.LS_Processing;
                // Held false during the scene load; it becomes true again in LS_Player after ready
                // is sent.
                canDealMsg = false;
                break;
            case LoadingStatus.LS_Map:
                //地图加载代码
                MapManager.Instance.initialise();
                // Blocks are added before buildings, both taken from the room data stored by
                // roomInfo(RoomInfo), which must have arrived before this state.
                foreach (Monopoly.BlockInfo info in mRoomData.MapInfo.BlockList)
                {
                    MapManager.Instance.addBlock(info);
                }
                foreach (BuildingInfo info in mRoomData.MapInfo.BuildingList)
                {
                    MapManager.Instance.createBuilding(info);
                }
                mLoadingStatus = LoadingStatus.LS_Player;
                GlobalLoading.Instance.Progress(90, 2);
                break;
            case LoadingStatus.LS_Player:
                Debug.Log("发送GameReady");
                // After ready, loading waits in LS_Processing until playerEnter receives the local
                // actor and sets LS_Complete.
                mGameMission.ready(mRoomData.Roomid);
                canDealMsg = true;
                mLoadingStatus = LoadingStatus.LS_Processing;
                break;
            case LoadingStatus.LS_Complete:
                GlobalLoading.Instance.Progress(100, 1);
                GlobalLoading.Instance.finishLoading(false);
                // LS_None makes update skip processLoading from here on.
                mLoadingStatus = LoadingStatus.LS_None;
                break;
            default:
                break;
        }
    }

    private System.Collections.IEnumerator loadSceneAsync()
    {
        AsyncOperation op = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("Scene/test");
        while (!op.isDone)
        {
            // Maps the load fraction onto the 10 to 80 band; for example, op.progress 0.5 gives
            // Lerp(10, 80, 0.5) = 45.
            GlobalLoading.Instance.Progress((int)(Mathf.Lerp(10f, 80f, op.progress)), 1);
            yield return null;
        }
        mLoadingStatus = LoadingStatus.LS_Map;
    }

    public virtual RoomInfo roomInfo()
    {
        return mRoomData;
    }

    virtual public void exit()
    {
        ColorGenerator.Instance.reset();
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_HALL, null);
    }

    /// <summary>
    /// Arrival and the end of the dice animation both ask the mission for the next action.
    /// </summary>
    private void onActorArrived(EventBase eb)
    {
        mGameMission.nextActionRequest();
    }

    private void onDiceAniComplete(EventBase eb)
    {
        mGameMission.nextActionRequest();
    }

    public virtual void rollDice()
    {
        mGameMission.rollDice();
    }

    public virtual void landBuyRequest(int index, long price)
    {
        mGameMission.landBuy(index, price);
    }

	public virtual void upgradeBuilding(int index, int buildingID)
	{
		mGameMission.upgradeBuilding (index, buildingID);
	}

    public virtual void useCard(int cardID)
    {
        // After sending the card, hides the path number on the local player.
        mGameMission.userCard(cardID);
        Player actor = PlayerManager.Instance.getPlayer(currentUid);
        actor.showPathNumber(false);
    }

    public virtual void controlCardNumber(int number)
    {
        mGameMission.userControlCard(number);
    }

    public virtual void autoSellStrategy(int strategy)
    {
        mGameMission.autoSellStrategy(strategy);
    }

    public virtual void destinyChoice(int id)
    {
        mGameMission.destinyChoice(id);
    }

    public virtual void workChoice(int jobID)
    {
        mGameMission.workChoice(jobID);

        Debug.Log("选择工作了 <id=" + jobID + ">");
    }

	public virtual void onBetBegin()
	{
		// Only the first call after start begins the Umeng page timer, and onGameEnd ends it.
		if (mFirstBetBegin == false)
		{
			mFirstBetBegin = true;
			Umeng.Analytics.PageBegin("FreeDomGameTime");
		}
	}

    public virtual void roomInfo(RoomInfo data)
    {
        // Storing the data and moving to LS_Scene lets the next update start the scene load.
        mRoomData = data;
        mLoadingStatus = LoadingStatus.LS_Scene;
    }

    public virtual void reEnter(ReEnterEvent data)
    {
        foreach (PlayerInfo info in data.PlayerList)
        {
            Player actor = PlayerManager.Instance.create(info, false);
        }
    }

    public virtual void playerEnter(PlayerEnter data)
    {
        // Every entering player is created and announced. Only the local actor (isActor) completes
        // loading, and in NoUITest mode it also rolls the dice right away.
        Player actor = PlayerManager.Instance.create(data.Info, false);
        EventDispatcher.Instance.DispatchEvent(EventNames.PlayerEnterEvent, actor);
        if (actor.isActor)
        {
            mLoadingStatus = LoadingStatus.LS_Complete;
        }
        if (ClientConfig.NoUITest && actor.isActor)
            rollDice();
    }

    public virtual void playerMove(PlayerMove data)
    {
        Player actor = Singleton<PlayerManager>.Instance.getPlayer(data.Uid);
        if (actor != null)
        {
            actor.move(data);
        }
    }

	public virtual void onGameEnd()
    {
		Umeng.Analytics.PageEnd ("FreeDomGameTime");
    }

    public virtual LoadingStatus getLoadingStatus()
    {
        return mLoadingStatus;
    }

    /// <summary>
    /// 整个游戏流程从单例管理器开始，确保模块依赖的正确性，实际的模块主动调用接口，不能给单例间加入相互依赖，尤其不能添加构造函数中调用其他单例
    /// 等到UI管理器，逻辑管理器初始化后，再添加模块间的依赖
    /// 不要在UI管理器的构造函数中调用逻辑管理器。不能让单例管理器思考上层逻辑，所以开始界面的逻辑必须由Mono所管理的类负责
    /// </summary>
    virtual public void start(object param)
    {
        // Sets up the mission connection first and the loading state after it, so the first update
        // sends enterRoom through a mission that is already connected.
        mParam = param as LogicManager.GameParam;

        mMaxPlayerCount = mParam.playerCount;

        mGameMission.init(this, mParam.gameIP, mParam.gamePort);

        mLoadingStatus = LoadingStatus.LS_Start;
        canDealMsg = true;
        Singleton<UIManager>.Instance.open(LogicManager.LogicType.LT_GAME, "LogicGame");

        // Listeners are registered here, and end unregisters them for the same two event names.
        mCurrentUid = Singleton<UserInfo>.Instance.uid;
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.ActorArrivedEvent, new EventDispatcher.EventCallback(onActorArrived));

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.DiceAnimationCompleteEvent, new EventDispatcher.EventCallback(onDiceAniComplete));

        gameOver = false;
		mFirstBetBegin = false;
    }

    virtual public void update()
    {
        // The mission and players update every frame, and loading steps run only while the state
        // is not LS_None.
        float deltaTime = Time.deltaTime;

        mGameMission.update();
        PlayerManager.Instance.update(deltaTime);
        if (mLoadingStatus != LoadingStatus.LS_None)
        {
            processLoading();
        }
    }

    public virtual void fixedUpdate()
    {
        PlayerManager.Instance.fixedUpdate();
    }

    public virtual void lateUpdate()
    {
    }

    virtual public void end()
    {
        // Teardown order: event listeners first, then players, map, mission, and finally the game
        // UI.
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.ActorArrivedEvent, new EventDispatcher.EventCallback(onActorArrived));
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.DiceAnimationCompleteEvent, new EventDispatcher.EventCallback(onDiceAniComplete));

        Singleton<PlayerManager>.Instance.destroy();
        Singleton<MapManager>.Instance.clear();
        mGameMission.destroy();
        Singleton<UIManager>.Instance.close("LogicGame");
    }
}
