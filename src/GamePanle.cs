/*
 * Drives the in-game UI for a board-game match. Awake finds each named child panel, attaches its
 * controller component and hides it. OnEnable fetches the current LogicGame and subscribes one
 * handler per game event, and OnDisable removes them. Most handlers cast the event payload, show
 * the matching panel and hand it the data, sometimes with this panel as owner. The finsh and state
 * flags make a dice prompt that arrives while an animated panel is pending wait until finishAnimor
 * is called. Entering players fill the Role slot first, then RoleAI_ slots.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Monopoly;

public class GamePanle : MonoBehaviour, KeyInputListener
{
    //玩家列表
    Dictionary<string, UIRoleMessage> mPlayerList = new Dictionary<string, UIRoleMessage>();

    /// <summary>
    /// Set on every enable. The LogicHomeGame type check on it changes how bankruptcy, seating and
    /// the end screen are handled.
    /// </summary>
    LogicGame mGame;
    
    //买地界面
    HouseMessage BuyHouse;
    
    //升级界面
    UpHouseMessage UpHouse;

    //骰子界面
    DiceRandomPanle DiceRandom;

    //人才市场
    HRMarketPanle HRMarket;

    //命运或者机会
    DestinyPanle Destiny;

    //宝藏界面
    TreasurePanle Treasure;
    
    //支付过路费
    PayTollPanle PayToll;

    //控制骰子卡片
    ControlCardPanle ControlCard;

    //地产吸取
    CardHousePanle CardHouse;

    //玩家破产时
    GameLosePanle mGameRupt;

    /// <summary>
    /// Uid of the first player to enter, shown in the Role slot. It builds this panel's bankrupt
    /// event name and stays null until that first entry.
    /// </summary>
    string mPlayerID;

    //游戏结束界面endPanel
     GameEndPanle mEnd;


    //地产大亨终局结束界面
    UIHomeModeEnd mHomeEnd;


    private void Awake()
    {
        // Each Find path must exist, or .gameObject throws. If the child is active in the
        // hierarchy, AddComponent runs the new component's Awake right away, before
        // SetActive(false) hides the panel until an event shows it.
        BuyHouse = transform.Find("UI_House_Space").gameObject.AddComponent<HouseMessage>();
        BuyHouse.gameObject.SetActive(false);

        UpHouse = transform.Find("UI_ProHouse").gameObject.AddComponent<UpHouseMessage>();
        UpHouse.gameObject.SetActive(false);

        DiceRandom = transform.Find("UI_DiceOrCard").gameObject.AddComponent<DiceRandomPanle>();
        DiceRandom.gameObject.SetActive(false);

        HRMarket = transform.Find("UI_Talentmarket").gameObject.AddComponent<HRMarketPanle>();
        HRMarket.gameObject.SetActive(false);

        Destiny = transform.Find("UI_Destiny").gameObject.AddComponent<DestinyPanle>();
        Destiny.gameObject.SetActive(false);

        Treasure = transform.Find("UI_Treasurebox").gameObject.AddComponent<TreasurePanle>();
        Treasure.gameObject.SetActive(false);

        PayToll = transform.Find("UI_OtherHouse").gameObject.AddComponent<PayTollPanle>();
        PayToll.gameObject.SetActive(false);

        ControlCard = transform.Find("UI_CtrollDice").gameObject.AddComponent<ControlCardPanle>();
        ControlCard.gameObject.SetActive(false);

        CardHouse = transform.Find("UICardHouse").gameObject.AddComponent<CardHousePanle>();
        CardHouse.gameObject.SetActive(false);

        mGameRupt = transform.Find("UI_GameLoser").gameObject.AddComponent<GameLosePanle>();
        mGameRupt.gameObject.SetActive(false);

        mEnd= transform.Find("UI_GameEnd").gameObject.AddComponent<GameEndPanle>();
        mEnd.gameObject.SetActive(false);

        mHomeEnd= transform.Find("UI_HomeGameEnd").gameObject.AddComponent<UIHomeModeEnd>();
        mHomeEnd.gameObject.SetActive(false);

    }


    private void OnEnable()
    {

        // The "as" cast yields null when the current logic is not a LogicGame.
        mGame = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;


        // Every subscription here has a matching unsubscribe in OnDisable with the same method
        // group, so an enable/disable cycle leaves no duplicate handlers.
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.PlayerEnterEvent, EnterEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.PlayerLeaveEvent, LeaveEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BetActiveEvent, BetDiceEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.LandBuyEvent, BuyLandEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuildingUpgradeEvent, onUpgradeEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuildingCreateEvent, onBuildingCreateEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.DestinyHouseEvent, DestinyEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.HRMarketEvent, HREvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.PayTollEvent, TollEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.TreasureHouseEvent, TreasureEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.ControlCardUseEvent, ControlCardEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.CardHouseEvent, onCardHouseEvent);

        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.GameEndEvent, oGameEvent);

        // A panel enabled again after the first player entered listens again for its bankruptcy.
        if (mPlayerID != null)
        {
            Singleton<EventDispatcher>.Instance.RegistEventListener(string.Format(EventNames.BankruptEvent, mPlayerID), RuptEvent);
        }

        Singleton<InputKeyManager>.Instance.register(this);
    }

    /// <summary>
    /// The bankrupt listener is removed here under the key built from mPlayerID, matching the
    /// registration made when the first player entered, or again in OnEnable.
    /// </summary>
    private void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);

        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.PlayerEnterEvent, EnterEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.PlayerLeaveEvent, LeaveEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.LandBuyEvent, BuyLandEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuildingCreateEvent, onBuildingCreateEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuildingUpgradeEvent, onUpgradeEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BetActiveEvent, BetDiceEvent);

        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.DestinyHouseEvent, DestinyEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.HRMarketEvent, HREvent);

        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.PayTollEvent, TollEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.TreasureHouseEvent, TreasureEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(string.Format(EventNames.BankruptEvent, mPlayerID), RuptEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.ControlCardUseEvent, ControlCardEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.CardHouseEvent, onCardHouseEvent);

        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.GameEndEvent, oGameEvent);
    }



    //玩家破产时
    void RuptEvent(EventBase eb)
    {
        // Home mode ignores bankruptcy, and its end screen comes only from oGameEvent. Otherwise
        // the lose panel replaces any normal end screen, and the decision panels are closed under
        // it.
        if (mGame is LogicHomeGame) return;
        mEnd.gameObject.SetActive(false);

        mGameRupt.gameObject.SetActive(true);

        mGameRupt.setData(this);

        closeAll();

        // Clearing finsh makes a dice prompt that arrives later wait for finishAnimor.
        finsh = false;
    }

    //宝藏界面
    void TreasureEvent(EventBase eb)
    {
        // A payload of another type reaches SetData as null.
        Monopoly.TreasureEvent msg = eb.eventValue as Monopoly.TreasureEvent;

        Treasure.gameObject.SetActive(true);

        Treasure.SetData(msg, this);

        finsh = false;
    }

    //控制骰子
    void ControlCardEvent(EventBase eb)
    {
        Monopoly.ControlCardEvent msg = eb.eventValue as Monopoly.ControlCardEvent;
        // Unlike Treasure, Toll, Destiny and CardHouse, this panel leaves finsh alone, so dice
        // prompts are not held back while it shows.
        ControlCard.gameObject.SetActive(true);
        ControlCard.SetData(msg);

    }

    //缴纳过路费
    void TollEvent(EventBase eb)
    {
        Monopoly.PayTollEvent msg = eb.eventValue as Monopoly.PayTollEvent;
        PayToll.gameObject.SetActive(true);

        PayToll.SetData(msg, this);
        finsh = false;
    }
    //投掷骰子
    void BetDiceEvent(EventBase eb)
    {
        Monopoly.GameBetBegin msg = eb.eventValue as Monopoly.GameBetBegin;
        // Data is handed over even when the panel stays hidden, so a deferred show in finishAnimor
        // uses the latest message.
        DiceRandom.SetData(msg, this);
        Player p = Singleton<PlayerManager>.Instance.getPlayer(msg.Uid);
        Debug.Log("收到投掷骰子消息+++++++++++" + p.name+"++++++++++++++");
        // There are three cases. The first prompt ever plays the start animation and marks the
        // dice as waiting (state = false). A prompt while finsh is true shows the dice panel now.
        // Any other prompt waits for finishAnimor.
        if (!mStartAniPlayed)
        {
            var ani = transform.Find("StartAnimation").GetComponent<UIStartAnimation>();
            ani.play(this);
            mStartAniPlayed = true;
            state = false;
        }
        else if (finsh)
        {

            DiceRandom.gameObject.SetActive(true);
            DiceRandom.Save();
            Debug.Log("收到投掷骰子消息 " + p.name + " +++++++++++++++++    界面出现++++");
        }
        else {
            state = false;
        }


    }
    //人才市场
    void HREvent(EventBase eb)
    {
        Monopoly.HRMarketEvent msg = eb.eventValue as Monopoly.HRMarketEvent;
        HRMarket.gameObject.SetActive(true);
        HRMarket.SetData(msg);
        Debug.Log("进入人才市场");
    }
    //升级界面
    void onUpgradeEvent(EventBase eb)
    {
        Monopoly.BuildingUpgradeEvent msg = eb.eventValue as Monopoly.BuildingUpgradeEvent;
        UpHouse.gameObject.SetActive(true);
        UpHouse.setData(msg);
    }



    /// <summary>
    /// Building creation reuses the upgrade panel, filled through setCreateData instead of setData.
    /// </summary>
    void onBuildingCreateEvent(EventBase eb)
    {
        Monopoly.BuildingCreateEvent msg = eb.eventValue as Monopoly.BuildingCreateEvent;
        UpHouse.gameObject.SetActive(true);
        UpHouse.setCreateData(msg);
    }

    //买地界面
    void BuyLandEvent(EventBase eb)
    {
        Monopoly.BuildingInfo msg = eb.eventValue as Monopoly.BuildingInfo;
        BuyHouse.gameObject.SetActive(true);

        BuyHouse.setData(msg);
    }

    //命运界面
    void DestinyEvent(EventBase eb)
    {
        Monopoly.DestinyEvent msg = eb.eventValue as Monopoly.DestinyEvent;
        Destiny.gameObject.SetActive(true);
        Destiny.setData(msg, this);
        finsh = false;
        Debug.Log("触发命运事件");
    }


    //玩家进入
    void EnterEvent(EventBase eb)
    {
        Player msg = eb.eventValue as Player;


        // The first uid to arrive gets the Role slot and this panel's bankrupt subscription.
        if (mPlayerList.Count == 0)
        {
           
            GameObject player = transform.Find("Role").gameObject;

            UIRoleMessage me = player.AddComponent<UIRoleMessage>();

            mPlayerList.Add(msg.uid, me);
            Debug.Log("uiduiduid   " + msg.uid);
            me.gameObject.SetActive(true);
            me.updateInfo(msg);
            mPlayerID = msg.uid;

            Singleton<EventDispatcher>.Instance.RegistEventListener(string.Format(EventNames.BankruptEvent, mPlayerID), RuptEvent);
        }
        else
        {
            // A two-player home game seats the second player in RoleAI_2 with rank index 2 and
            // skips RoleAI_1.
            if (mGame is LogicHomeGame)
            {
                int maxPlayerCount = mGame.getMaxPlayerCount();
                if (maxPlayerCount == 2)
                {
                    GameObject AI1 = transform.Find("RoleAI_" + 2).gameObject;
                    UIRoleMessage AI = AI1.AddComponent<UIRoleMessage>();
                    mPlayerList.Add(msg.uid, AI);
                    AI.gameObject.SetActive(true);
                    AI.updateInfo(msg);
                    AI.setRankIndex(2);

                    return;
                }
            }
            // The slot comes from the current count. With one entry the next player gets RoleAI_1,
            // and with two entries RoleAI_2. A repeated uid makes Dictionary.Add throw after the
            // component was already added.
            GameObject AI2 = transform.Find("RoleAI_" + mPlayerList.Count).gameObject;
            UIRoleMessage AI3 = AI2.AddComponent<UIRoleMessage>();
            mPlayerList.Add(msg.uid, AI3);
            AI3.gameObject.SetActive(true);
            AI3.updateInfo(msg);
        }
    }

    void LeaveEvent(EventBase eb)
    {
        // An unknown uid leaves me null, so nothing happens. A null uid makes TryGetValue throw.
        string uid = eb.eventValue as string;
        UIRoleMessage me = null;
        mPlayerList.TryGetValue(uid, out me);
        if (me != null)
        {
            me.gameObject.SetActive(false);
        }
    }

    //地产卡片的吸取
    void onCardHouseEvent(EventBase eb)
    {
        Monopoly.CardHouseEvent msg = eb.eventValue as Monopoly.CardHouseEvent;
        CardHouse.gameObject.SetActive(true);

        CardHouse.setData(msg, this);
        finsh = false;
    }


    void oGameEvent(EventBase eb)
    {
        Monopoly.EndGame msg = eb.eventValue as Monopoly.EndGame;
        // Any lose panel is hidden so the end screen takes its place.
        if (mGameRupt.gameObject.activeSelf)
        {
            mGameRupt.gameObject.SetActive(false);
        }
        if (mGame is LogicHomeGame)
        {
            mHomeEnd.gameObject.SetActive(true);

            mHomeEnd.setData(msg);
        }
        else
        {
            mEnd.gameObject.SetActive(true);

            mEnd.setData(msg);
        }

        closeAll();

        finsh = false;
    }

    //返回播放器按键
    public bool keyPressed(Key key)
    {
        // Presses are ignored, so false is returned for every key.
        return false;
    }

    public bool keyReleased(Key key)
    {
        // Only the Back release returns true. Every other key returns false.
        if (key == Key.Back)
        {
            // Confirming exits to the hall; cancelling resumes the dice choice or the panel that had the focus.
            Singleton<UIManager>.Instance.openCommonMsg("GamePanelExit",UIComomMsg.Type.OKAndCancel, "你确定退出游戏吗?", returnHall,closeCommom);

            return true;
        }
        return false;
    }


    //停止过路费界面
    public void closePayToll()
    {
        PayToll.gameObject.SetActive(false);
    }

    //关闭动画
   bool finsh = true;
   bool state = true;
   bool mStartAniPlayed = false;

    /// <summary>
    /// For example, DestinyEvent clears finsh, then BetDiceEvent arrives and sets state to false. A
    /// call here then shows and saves the dice panel and resets state. A call with state already
    /// true only sets finsh.
    /// </summary>
    public void finishAnimor()
    {
        finsh = true;
        if (!state)
        {
            DiceRandom.gameObject.SetActive(true);
            DiceRandom.Save();
            state = true;
        }

    }

    //关闭宝藏界面
    public void closeTreMessage()
    {
        Treasure.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the decision panels. Treasure, PayToll, CardHouse and the dice panel keep their state.
    /// </summary>
    void closeAll() {
        UpHouse.gameObject.SetActive(false);
        BuyHouse.gameObject.SetActive(false);
        HRMarket.gameObject.SetActive(false);
        Destiny.gameObject.SetActive(false);
        ControlCard.gameObject.SetActive(false);
    }


    /// <summary>
    /// Exit handling is left to the game logic held in mGame.
    /// </summary>
    public void returnHall()
    {
        mGame.exit();
    }

    public void closeCommom()
    {
        // Returns control to the dice panel, if it shows, after the exit prompt is dismissed.
        if (DiceRandom.gameObject.activeInHierarchy) DiceRandom.choiceDice();
    }


}
