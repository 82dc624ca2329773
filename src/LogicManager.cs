/*
 * Holds one long-lived `ILogic` per `LogicType` and forwards the frame callbacks to whichever is
 * current. `globalInit` must run before `enterLogic`, or every lookup fails. `enterLogic` ends the
 * current stage and then starts the new one with an optional param. Because instances are reused,
 * each stage keeps its fields across visits and uses the param to tell a fresh entry from a
 * return.
 */
using UnityEngine;
using System.Collections.Generic;

public class LogicManager : Singleton<LogicManager>
{
    public class HallParam
    {
        public string ip;
        public int port;

        public HallParam(string i, int p)
        {
            ip = i;
            port = p;
        }
    }

    public class GameParam
    {
        public string gameIP;
        public int gamePort;
        public string roomID;
        public int playerCount;
        /// <summary>
        /// Callers that omit the count get 4 players.
        /// </summary>
        public GameParam(string ip, int port, string rid, int count = 4)
        {
            gameIP = ip;
            gamePort = port;
            roomID = rid;
            playerCount = count;
        }
    }

    public enum LogicType
    {
        LT_LOADING,
        LT_LOGON,
        LT_HALL,
        LT_GAME,
        LT_GUDIE,
        LT_HOMEGAEM,

        LT_MAX
    }

    private ILogic mCurrentLogic = null;
    private Dictionary<LogicType, ILogic> mLogicMap = new Dictionary<LogicType, ILogic>();
    /// <summary>
    /// `LT_MAX` stands for "no stage yet", so the first `enterLogic` call never matches the current
    /// type.
    /// </summary>
    private LogicType mCurrentType = LogicType.LT_MAX;

    public LogicManager()
    {
    }

    public void globalInit()
    {
        initLogic();
    }

    public void destroy()
    {
        if (mCurrentLogic != null)
        {
            mCurrentLogic.end();
        }
    }

    public void update()
    {
        if (mCurrentLogic != null)
        {
            mCurrentLogic.update();
        }
    }

    public void fixedUpdate()
    {
        if (mCurrentLogic != null)
        {
            mCurrentLogic.fixedUpdate();
        }
    }

    public void lateUpdate()
    {
        if (mCurrentLogic != null)
        {
            mCurrentLogic.lateUpdate();
        }
    }

    public void enterLogic(LogicType type, object param=null)
    {
        // Re-entering the current type does nothing; the stage is neither ended nor restarted.
        if (type == mCurrentType)
        {
            return;
        }

        ILogic il = getLogic(type);
        if (il == null)
        {
            Debug.Log("The Logic with specified type (" + type + ") is not exist!");
            return;
        }

        if (mCurrentLogic != null)
        {
            // The old stage ends before the new one starts, so listeners and UI are released
            // before the next stage registers its own.
            mCurrentLogic.end();
        }

        mCurrentType = type;
        mCurrentLogic = il;
        mCurrentLogic.start(param);
    }

    private void initLogic()
    {
        // `Dictionary.Add` throws if `initLogic` runs twice.
        mLogicMap.Add(LogicType.LT_LOADING, new LogicLoading());
        mLogicMap.Add(LogicType.LT_LOGON, new LogicLogon());
        mLogicMap.Add(LogicType.LT_HALL, new LogicHall());
        mLogicMap.Add(LogicType.LT_GAME, new LogicGame());
		mLogicMap.Add(LogicType.LT_GUDIE, new LogicGuideGame());
        mLogicMap.Add(LogicType.LT_HOMEGAEM, new LogicHomeGame());
    }

    public ILogic getLogic(LogicType lt)
    {
        ILogic il = null;
        mLogicMap.TryGetValue(lt, out il);
        return il;
    }

    public LogicType getCurrentType()
    {
        return mCurrentType;
    }

    public ILogic getCurrent()
    {
        return mCurrentLogic;
    }
}
