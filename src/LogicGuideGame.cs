using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Monopoly;

/// <summary>
/// 新手引导游戏: the tutorial match. The board is built locally with the user and one AI player,
/// and a fixed script plays the game server's part by dispatching the events GameMission would,
/// so no game server is used. The guide steps (GuideGameingCtrl's notices) are started in order,
/// each one when the action the previous one waited for has happened.
/// </summary>
public class LogicGuideGame : LogicGame
{
    const string AiUid = "guide-ai";
    // Scripted dice, one per local roll: start 0 → 1 land, (snail 2 land) → 4 card house,
    // (snail 5 treasure) → 9 destiny → 13 prison → 14 food city → 18 start tip → 23 card house,
    // (control card 5 → 28 talent market) → 32 property tip → 1 own land (passing start) → 3.
    static readonly int[] Rolls = { 1, 2, 4, 4, 1, 4, 5, 4, 5, 2 };

    private Player mMe;
    private Player mAi;
    private int mRoll;
    private int mArrive;
    private int mPending;
    private int mCardHouse;
    private long mProperty;
    private List<CardInfo> mHand = new List<CardInfo>();
    private List<IEnumerator> mRuns = new List<IEnumerator>();

    public LogicGuideGame()
    {
    }

    /// <summary>
    /// The param is null (RolePanle enters without one). Everything is reset, as the logic object
    /// is reused for every tutorial run.
    /// </summary>
    public override void start(object param)
    {
        mRoll = mArrive = mCardHouse = 0;
        mProperty = 0;
        mRuns.Clear();
        mHand.Clear();
        mHand.Add(card(1));
        gameOver = false;
        mCurrentUid = Singleton<UserInfo>.Instance.uid;
        Singleton<UIManager>.Instance.open(LogicManager.LogicType.LT_GUDIE, "LogicGuideGame");
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.ActorArrivedEvent, onArrived);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.DiceAnimationCompleteEvent, onDiceDone);
        run(load());
    }

    IEnumerator load()
    {
        Singleton<GlobalLoading>.Instance.startLoading();
        AsyncOperation op = SceneManager.LoadSceneAsync("Scene/test");
        while (!op.isDone)
        {
            yield return null;
        }
        Singleton<MapManager>.Instance.initialise();
        // The local player enters first, so it takes the "Role" slot and the AI "RoleAI_1".
        mMe = enter(mCurrentUid, Singleton<UserInfo>.Instance.nickName, Singleton<UserInfo>.Instance.headImage, "Nami", 1000000, 0);
        mAi = enter(AiUid, "小财迷", "Handle_2", "BossCai", 100000, 33);
        Singleton<GlobalLoading>.Instance.finishLoading(false);
        // The first-roll hint runs beside the role introduction; its 4 s delay ends during the
        // start countdown, whose end hides it again until the introduction is over.
        GuideGameingCtrl.Instance.NoticeDick().StartGame();
        yield return new WaitForSeconds(1.5f);
        bet();
    }

    Player enter(string uid, string name, string avatar, string model, long money, int location)
    {
        PlayerInfo info = new PlayerInfo { Uid = uid, Name = name, Avatar = avatar, Model = model, Level = 1, Stamina = 30, StaminaMax = 30, Money = money, Location = location };
        Player p = Singleton<PlayerManager>.Instance.create(info, false);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.PlayerEnterEvent, p);
        return p;
    }

    public override void update()
    {
        Singleton<PlayerManager>.Instance.update(Time.deltaTime);
    }

    /// <summary>
    /// Reached from exit() and from GuideGameingCtrl.returnHall. The guide panel is switched off
    /// here, so its steps' OnDisable key locks come before the keys are freed for the hall.
    /// </summary>
    public override void end()
    {
        foreach (IEnumerator e in mRuns)
        {
            Main.Instance.StopInnerCoroutine(e);
        }
        mRuns.Clear();
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.ActorArrivedEvent, onArrived);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.DiceAnimationCompleteEvent, onDiceDone);
        Singleton<PlayerManager>.Instance.destroy();
        Singleton<MapManager>.Instance.clear();
        GuideGameingCtrl.Instance.gameObject.SetActive(false);
        Singleton<UIManager>.Instance.close("LogicGuideGame");
        GuideCtrl.Instance.ChangerKeyAllow(true, true);
    }

    public override void rollDice()
    {
        roll(mRoll < Rolls.Length ? Rolls[mRoll++] : 1);
    }

    public override void controlCardNumber(int number)
    {
        roll(number);
    }

    /// <summary>
    /// Every throw costs 2 stamina (the AI's one throw leaves it 28/30), and the piece of the
    /// current player moves when the dice animation is over.
    /// </summary>
    void roll(int count)
    {
        mPending = count;
        stamina(getActor(), -2);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BetResultEvent, count.ToString());
    }

    void onDiceDone(EventBase eb)
    {
        walk(mPending);
    }

    void walk(int count)
    {
        Player p = getActor();
        PlayerMove move = new PlayerMove { Uid = p.uid };
        for (int i = 1; i <= count; i++)
        {
            move.LocationList.Add((p.currentBlockIndex() + i) % 36);
        }
        p.move(move);
    }

    void onArrived(EventBase eb)
    {
        arrive();
    }

    /// <summary>
    /// What the square reached (or reached again by the stay card) does, in script order.
    /// </summary>
    void arrive()
    {
        GuideGameingCtrl g = GuideGameingCtrl.Instance;
        switch (mArrive++)
        {
            case 0:
            case 1:
                // Waits for the first-roll hint to finish, which locks OK when it ends.
                run(later(1.5f, offerLand));
                break;
            case 2:
                g.NoticeCardHouse().AfterArriCardHousef();
                break;
            case 3:
                g.NoticeTreasure().StartTreasure();
                break;
            case 4:
                DestinyEvent d = new DestinyEvent { Uid = mCurrentUid };
                d.CardList.Add(new DestinyCardInfo { Cid = 1, Good = true, Desc = "捡到钱包，奖励现金50000" });
                d.CardList.Add(new DestinyCardInfo { Cid = 2, Good = false, Desc = "闯红灯，罚款20000" });
                Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.DestinyHouseEvent, d);
                break;
            case 5:
                mMe.enterPrison(3);
                g.NoticeTips().startPrision();
                bet();
                break;
            case 6:
                g.NoticeTips().StartGuideFood();
                bet();
                break;
            case 7:
                g.NoticeTips().StartGuideStart();
                bet();
                break;
            case 8:
                g.NoticeDickCtrl().StartGuideCtrlDick();
                break;
            case 9:
                g.NoticeDickWork().StartGuideWork();
                HRMarketEvent h = new HRMarketEvent { Uid = mCurrentUid };
                for (int i = 1; i <= 3; i++)
                {
                    h.JobList.Add(job(i));
                }
                Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.HRMarketEvent, h);
                break;
            case 10:
                g.NoticeTips().StartGuideHouseTreasure();
                bet();
                break;
            case 11:
                // The property step's start bonus shows 3.5 s + 1.5 s after the throw; its panel
                // is hidden by the next step, so that step waits.
                run(later(3.5f, () =>
                {
                    BuildingCreateEvent c = new BuildingCreateEvent { Uid = mCurrentUid, OriginBuilding = land(1, 1, true) };
                    c.UpgradeBuildingList.Add(land(1, 2, true));
                    Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuildingCreateEvent, c);
                    g.NoticeUpHouse().StartGuideCreatHouse();
                }));
                break;
            case 12:
                g.NoticeUpHouse().StartGuideUpPanel();
                run(later(1f, () =>
                {
                    BuildingUpgradeEvent u = new BuildingUpgradeEvent { Uid = mCurrentUid, OriginBuilding = land(1, 2, true) };
                    u.UpgradeBuildingList.Add(land(1, 3, true));
                    Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuildingUpgradeEvent, u);
                }));
                break;
            case 13:
                g.NoticeUpHouse().LastBuyLand();
                break;
        }
    }

    void offerLand()
    {
        GuideGameingCtrl.Instance.NoticeDick().ShowLandBuyGuide(true);
        GuideCtrl.Instance.ChangerKeyAllow(false, true);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.LandBuyEvent, land(mArrive, 0));
    }

    /// <summary>
    /// The first purchase leads to the land-chain card, the second (next to it) makes the chain.
    /// Index -1 declines; the script goes on either way.
    /// </summary>
    public override void landBuyRequest(int index, long price)
    {
        GuideGameingCtrl.Instance.NoticeDick().ShowLandBuyGuide(false);
        if (index >= 0)
        {
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.LandyBuyResponseEvent, new LandBuyResponse { Uid = mCurrentUid, Result = 0 });
            mMe.animationState(PlayerController.State.Smile);
            pay(price);
            mMe.houseCount += 1;
            Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerHouseCountUpdateEvent, mMe.uid), "1");
            change(land(index, 1));
            if (mArrive == 2)
            {
                change(land(1, 1, true));
                change(land(2, 1, true));
            }
        }
        if (mArrive == 1)
        {
            GuideGameingCtrl.Instance.NoticeDick().AfterLandBuy();
        }
        else
        {
            GuideGameingCtrl.Instance.NoticeDick().AfterLandChain();
        }
        bet();
    }

    /// <summary>
    /// First call builds the house, second upgrades it after the stay card; -1 declines.
    /// </summary>
    public override void upgradeBuilding(int index, int buildingID)
    {
        if (buildingID >= 0)
        {
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuildingUpgradeResponseEvent, new BuildingUpgradeResponse { Uid = mCurrentUid, Result = 0 });
            mMe.animationState(PlayerController.State.Smile);
            BuildingInfo b = land(1, mArrive == 12 ? 2 : 3, true);
            pay(b.Price);
            change(b);
        }
        if (mArrive == 12)
        {
            GuideGameingCtrl.Instance.NoticeUpHouse().StartGuideCreatAfter();
        }
        else
        {
            GuideGameingCtrl.Instance.NoticeUpHouse().StartGuideUpPanelAfter();
        }
        bet();
    }

    /// <summary>
    /// UICard hides the dice panel and clears the selection after this returns, so the card's
    /// effect (and any panel it opens) comes a little later.
    /// </summary>
    public override void useCard(int cardID)
    {
        CardInfo c = mHand.Find(x => x.Cid == cardID);
        mHand.Remove(c);
        mMe.showPathNumber(false);
        stamina(mMe, -c.Consume);
        run(later(0.5f, () =>
        {
            if (cardID == 1)
            {
                walk(1);
            }
            else if (cardID == 2)
            {
                ControlCardEvent e = new ControlCardEvent { Uid = mCurrentUid };
                e.NumberList.Add(new int[] { 1, 2, 3, 4, 5, 6 });
                Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.ControlCardUseEvent, e);
            }
            else
            {
                arrive();
            }
        }));
    }

    /// <summary>
    /// Called 5 s after the fate card was picked, just before the destiny panel lets the deferred
    /// dice panel open.
    /// </summary>
    public override void destinyChoice(int id)
    {
        money(mMe, id == 1 ? 50000 : -20000);
        GuideGameingCtrl.Instance.NoticeDestiny().StartDestiny();
        bet();
    }

    public override void workChoice(int jobID)
    {
        if (jobID > 0)
        {
            JobInfo j = job(jobID);
            mMe.enterWork(j);
            money(mMe, j.Reward);
        }
        GuideGameingCtrl.Instance.NoticeDickWork().StartWaitTime();
        bet();
    }

    /// <summary>
    /// The card house square: the first visit deals a snail and a stay card, the second the two
    /// "rare" cards, a control-dice card first. The dice panel with the new cards opens when the
    /// card animation is over.
    /// </summary>
    public void CardHouse()
    {
        CardHouseEvent e = new CardHouseEvent { Uid = mCurrentUid };
        e.CardList.Add(card(mCardHouse++ == 0 ? 1 : 2));
        e.CardList.Add(card(3));
        mHand.InsertRange(0, e.CardList);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.CardHouseEvent, e);
        bet();
    }

    public void TreasureEvent()
    {
        Monopoly.TreasureEvent t = new Monopoly.TreasureEvent { Uid = mCurrentUid, Name = "宝箱", Icon = "gold", Desc = "恭喜您发现了宝藏", Price = 50000 };
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.TreasureHouseEvent, t);
        money(mMe, t.Price);
        bet();
    }

    /// <summary>
    /// The AI's turn: it throws, lands on the user's upgraded house, cannot pay the toll and goes
    /// bankrupt; then the last guide step starts.
    /// </summary>
    public void AiEnter()
    {
        run(aiTurn());
    }

    IEnumerator aiTurn()
    {
        mCurrentUid = mAi.uid;
        roll(4);
        yield return new WaitForSeconds(5f);
        BuildingInfo b = land(1, 3, true);
        PayTollEvent toll = new PayTollEvent { Uid = mCurrentUid, Building = b, AdditionByStreet = 20, Toll = b.Toll * 6 / 5 };
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.PayTollEvent, toll);
        money(mMe, mAi.money);
        money(mAi, -mAi.money);
        yield return new WaitForSeconds(2.5f);
        mAi.bankrupt();
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.BankruptEvent, mAi.uid), new BankruptEvent { Uid = mAi.uid });
        mCurrentUid = mMe.uid;
        GuideGameingCtrl.Instance.NoticeEndGame().ChangeAiRoleMessage();
    }

    public void GameEndUI()
    {
        gameOver = true;
        EndGame e = new EndGame { Uid = mMe.uid, Win = true, Winnerid = mMe.uid, Credits = 10, Winmoney = mMe.money, Winfundmoney = mProperty, Wintotal = mMe.money + mProperty };
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.GameEndEvent, e);
    }

    /// <summary>
    /// A turn for the current player with the cards in hand.
    /// </summary>
    void bet()
    {
        GameBetBegin b = new GameBetBegin { Uid = mCurrentUid, Status = 0 };
        b.CardList.Add(mHand);
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BetActiveEvent, b);
    }

    void pay(long price)
    {
        mProperty += price;
        money(mMe, -price);
    }

    void money(Player p, long delta)
    {
        p.money += delta;
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerMoneyUpdateEvent, p.uid), delta.ToString());
        Singleton<PlayerManager>.Instance.updatePlayerRankList();
    }

    void stamina(Player p, int delta)
    {
        p.stamina += delta;
        Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerStaminaUpdateEvent, p.uid), delta.ToString());
    }

    void change(BuildingInfo b)
    {
        BuildingChangeEvent e = new BuildingChangeEvent { Uid = mMe.uid };
        e.UpgradeBuildingList.Add(b);
        Singleton<MapManager>.Instance.upgradeBuilding(e);
    }

    /// <summary>
    /// The user's plots 1 and 2; level 0 is the unowned plot on offer, 1 bought, 2 built, 3 upgraded.
    /// </summary>
    BuildingInfo land(int block, int level, bool chain = false)
    {
        return new BuildingInfo
        {
            BuildingID = block * 10 + level,
            BlockIndex = block,
            Name = block == 1 ? "阳光花园" : "幸福家园",
            OwerID = level == 0 ? string.Empty : mMe.uid,
            Model = level == 0 ? string.Empty : "building_01_" + level,
            Price = 100000 * (level + 1),
            Toll = 10000 * (level + 1) * (level + 1),
            IsChain = chain
        };
    }

    static CardInfo card(int cid)
    {
        string[] names = { "蜗牛", "遥控骰子", "原地停留卡" };
        string[] descs = { "向前移动一步", "自己选择前进的步数", "再次触发所在地块" };
        string[] icons = { "card_snail", "card_control", "card_stay" };
        return new CardInfo { Cid = cid, Status = 1, Consume = cid == 1 ? 1 : 2, Name = names[cid - 1], Desc = descs[cid - 1], Icon = icons[cid - 1] };
    }

    static JobInfo job(int id)
    {
        string[] names = { "快递员", "程序员", "厨师" };
        string[] descs = { "送快递，风雨无阻", "写代码，改bug", "做一桌好菜" };
        return new JobInfo { JobID = id, Name = names[id - 1], Desc = descs[id - 1], Time = 5 * id, Reward = 20000 * id };
    }

    void run(IEnumerator e)
    {
        mRuns.Add(e);
        Main.Instance.StartInnerCoroutine(e);
    }

    IEnumerator later(float seconds, System.Action action)
    {
        yield return new WaitForSeconds(seconds);
        action();
    }
}
