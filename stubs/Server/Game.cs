// Stand-in for the game's servers: the game server, which runs a match for one client and plays its computer players.
namespace GameServers;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using Monopoly;

/// <summary>A matched room waiting for its player: online (the player and three computer players) or home (2-4 seats on one screen).</summary>
sealed class Room
{
    public string Id;
    public Account Owner;
    public bool Home;
    public List<int> Roles;          // home: the role of each seat; online: the computer players' roles
    public int Model;                // online: the player's role
    public List<CardInfo> Cards = new List<CardInfo>();
}

sealed class Seat
{
    public string Uid, Name, Avatar, Model;
    public bool Local, Bankrupt;
    public long Money;
    public int Stamina, Loc, Skip;
    public List<CardInfo> Cards = new List<CardInfo>();
}

enum Kind { Start, Land, Destiny, Treasure, CardHouse, Prison, HR }

/// <summary>A block of the 36-block board; land lots have an owner and a level (1 bare land .. 5).</summary>
sealed class Lot
{
    public int Index, Area, Level;
    public Kind Kind;
    public string Name, AreaName;
    public long Price;
    public Seat Owner;
    public long Toll { get { return Price / 10; } }
    public long UpgradeCost { get { return Price / 2; } }
}

sealed class Game
{
    const int RollCost = 4, StaminaMax = 30, StaminaRegain = 3, PrisonSeconds = 30;
    const long StartBonus = 200000, BotReserve = 300000;
    const int Control = 1, Roadblock = 2, Snail = 3;

    static readonly string[] Streets = { "美食城", "商业街", "科技园", "金融区", "大学城", "度假村", "工业园", "港口" };
    static readonly string[] Colors = { "#E57373", "#FFB74D", "#FFF176", "#81C784", "#4FC3F7", "#7986CB", "#BA68C8", "#A1887F" };
    static readonly Dictionary<int, Kind> Specials = new Dictionary<int, Kind>
    {
        { 0, Kind.Start }, { 4, Kind.Destiny }, { 5, Kind.Treasure }, { 9, Kind.Prison }, { 13, Kind.CardHouse }, { 14, Kind.Destiny },
        { 18, Kind.HR }, { 22, Kind.Treasure }, { 23, Kind.Destiny }, { 27, Kind.CardHouse }, { 31, Kind.Destiny }, { 32, Kind.HR },
    };
    static readonly string[] SpecialNames = { "起点", "", "命运", "宝藏", "卡牌屋", "监狱", "人才市场" };
    static readonly (int Cid, string Name, string Icon, int Consume, string Desc)[] Cards =
    {
        (Control, "遥控骰子", "card_control", 3, "任意选择骰子点数"), (Roadblock, "路障", "card_roadblock", 2, "在前方放置一个路障"),
        (Snail, "蜗牛", "card_snail", 1, "向前移动一步"),
    };
    static readonly (bool Good, string Name, string Desc, long Money)[] Destinies =
    {
        (true, "捡到钱包", "捡到钱包，获得5万", 50000), (true, "彩票中奖", "彩票中奖，获得10万", 100000), (true, "投资分红", "投资分红，获得8万", 80000),
        (false, "交通罚款", "交通违章，罚款3万", -30000), (false, "医疗费用", "生病住院，支付5万", -50000), (false, "股票亏损", "股票大跌，损失8万", -80000),
    };
    static readonly (string Name, string Icon, string Desc, long Price)[] Treasures =
    {
        ("古董花瓶", "vase", "挖到一个古董花瓶", 80000), ("金条", "gold", "发现一根金条", 120000), ("宝石", "gem", "捡到一颗宝石", 150000),
    };
    static readonly (int Id, string Name, string Desc, long Reward, int Rounds)[] Jobs =
    {
        (1, "快递员", "送快递，风雨无阻", 30000, 1), (2, "程序员", "写代码，加班到深夜", 80000, 2), (3, "主播", "直播带货", 120000, 3),
    };

    readonly Server mServer;
    readonly Conn mConn;
    readonly BlockingCollection<IMessage> mInbox = new BlockingCollection<IMessage>();
    readonly HashSet<int> mBlocks = new HashSet<int>();
    Room mRoom;
    List<Seat> mSeats;
    Lot[] mBoard;

    sealed class Closed : Exception { }

    public Game(Server server, TcpClient tcp)
    {
        mServer = server;
        mConn = new Conn(server, tcp);
    }

    bool Online { get { return !mRoom.Home; } }

    public static CardInfo Card(int cid, int count = 1)
    {
        var c = Cards[cid - 1];
        return new CardInfo { Cid = c.Cid, Name = c.Name, Icon = c.Icon, Consume = c.Consume, Desc = c.Desc, Count = count, Status = 1, Condition = 0 };
    }

    public static IEnumerable<CardInfo> DefaultCards()
    {
        return Cards.Select(c => Card(c.Cid));
    }

    public void Run()
    {
        new Thread(() => { mServer.Read(mConn, m => mInbox.Add(m)); mInbox.CompleteAdding(); }) { IsBackground = true }.Start();
        try
        {
            Play();
            while (true) Next(-1);      // the match is over: wait for the client to leave
        }
        catch (Exception e)
        {
            if (!(e is Closed || e is IOException || e is SocketException || e is ObjectDisposedException)) Console.Error.WriteLine("game server: " + e);
        }
        finally
        {
            mConn.Close();
        }
    }

    // ---- requests ----

    IMessage Next(int ms)
    {
        IMessage m;
        if (mInbox.TryTake(out m, ms)) return m;
        if (mInbox.IsCompleted) throw new Closed();
        return null;
    }

    /// <summary>The next request accepted by ok (others are dropped), or null after ms (-1: no limit).</summary>
    IMessage Wait(int ms, Func<IMessage, bool> ok)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (true)
        {
            IMessage m = Next(ms < 0 ? -1 : Math.Max(0, ms - (int)sw.ElapsedMilliseconds));
            if (m == null || ok(m)) return m;
            mServer.Log("dropped " + m.Descriptor.Name);
        }
    }

    T Wait<T>(int ms = -1) where T : class, IMessage
    {
        return (T)Wait(ms, m => m is T);
    }

    void Send(params IMessage[] msgs)
    {
        mConn.Send(msgs);
    }

    void Send(IEnumerable<IMessage> msgs)
    {
        mConn.Send(msgs.ToArray());
    }

    // ---- setup ----

    void Play()
    {
        EnterRoomRequest enter = Wait<EnterRoomRequest>(60000);
        if (enter == null) return;
        mRoom = mServer.TakeRoom(enter.RoomID, enter.Uid);
        if (mRoom == null)
        {
            Send(new EnterRoomResponse { Result = 1, Error = "房间不存在", Uid = enter.Uid });
            return;
        }
        mSeats = MakeSeats();
        mBoard = Enumerable.Range(0, 36).Select(MakeLot).ToArray();
        RoomInfo info = new RoomInfo { Roomid = mRoom.Id, Mapname = "map01", MapInfo = new MapInfo() };
        foreach (Lot b in mBoard)
        {
            info.MapInfo.BlockList.Add(new BlockInfo { Index = b.Index, Name = b.Name, Area = b.Area, AreaName = b.AreaName, Price = b.Price,
                Color = b.Kind == Kind.Land ? Colors[b.Area - 1] : "#FFFFFF" });
            if (b.Kind == Kind.Land) info.MapInfo.BuildingList.Add(new BuildingInfo { BuildingID = b.Index * 10, BlockIndex = b.Index, Name = b.Name, Price = b.Price, Toll = b.Toll, Model = "" });
        }
        Send(new EnterRoomResponse { Result = 0, Uid = enter.Uid }, info);     // RoomInfo last: the client pauses after it
        Wait<GameReady>();

        List<IMessage> start = mSeats.Select(s => (IMessage)new PlayerEnter { Info = PlayerInfo(s) }).ToList();
        start.Add(new GameStart { RoomID = mRoom.Id });
        start.Add(new Notice { Uid = mSeats[0].Uid, Content = "游戏开始！共" + mServer.MaxRounds + "回合，结束时总资产最多者获胜" });
        Send(start);

        for (int round = 1; ; round++)
        {
            if (round > 1 && Online)
                Send(mSeats.Where(s => !s.Bankrupt && s.Stamina < StaminaMax).Select(s => Stamina(s, Math.Min(StaminaRegain, StaminaMax - s.Stamina), StaimnaChangeReason.Passiveness)));
            if (round == mServer.MaxRounds) Send(new Notice { Uid = mSeats[0].Uid, Content = "最后一回合！" });
            foreach (Seat s in mSeats)
            {
                if (s.Bankrupt) continue;
                if (s.Skip > 0)
                {
                    s.Skip--;
                    Send(Tip(s.Name + "本回合休息"));
                    continue;
                }
                if (s.Local) PlayerTurn(s);
                else BotTurn(s);
                if (mSeats.Count(x => !x.Bankrupt) <= 1)
                {
                    End();
                    return;
                }
            }
            if (round >= mServer.MaxRounds)
            {
                End();
                return;
            }
        }
    }

    List<Seat> MakeSeats()
    {
        List<Seat> seats = new List<Seat>();
        Account a = mRoom.Owner;
        if (Online)
        {
            seats.Add(NewSeat(a.Uid, a.Nick, a.Avatar, Server.Roles.First(r => r.Id == mRoom.Model).Model));
            foreach (CardInfo ci in mRoom.Cards) AddCard(seats[0], ci.Cid, Math.Max(1, ci.Count));
            for (int i = 0; i < mRoom.Roles.Count && i < 3; i++)
            {
                var r = Server.Roles.First(x => x.Id == mRoom.Roles[i]);
                seats.Add(new Seat { Uid = "ai-" + (i + 1), Name = r.Name, Avatar = r.Model, Model = r.Model, Money = mServer.StartMoney, Stamina = StaminaMax });
            }
        }
        else
        {
            for (int i = 0; i < mRoom.Roles.Count; i++)
            {
                var r = Server.Roles.First(x => x.Id == mRoom.Roles[i]);
                // not the login uid: the HUDs mark the turn of every uid but that one
                seats.Add(NewSeat(a.Uid + "-" + (i + 1), (i + 1) + "P", r.Model, r.Model));
            }
        }
        return seats;
    }

    Seat NewSeat(string uid, string name, string avatar, string model)
    {
        Seat s = new Seat { Uid = uid, Name = name, Avatar = avatar, Model = model, Local = true, Money = mServer.StartMoney, Stamina = StaminaMax };
        foreach (CardInfo ci in Online ? DefaultCards() : mRoom.Cards) AddCard(s, ci.Cid, Math.Max(1, ci.Count));
        return s;
    }

    static Lot MakeLot(int i)
    {
        Kind k;
        if (Specials.TryGetValue(i, out k)) return new Lot { Index = i, Kind = k, Area = 1000 + (int)k, Name = SpecialNames[(int)k], AreaName = SpecialNames[(int)k] };
        int lot = Enumerable.Range(0, i).Count(x => !Specials.ContainsKey(x));     // 0..23, three lots a street
        int area = lot / 3 + 1;
        return new Lot { Index = i, Kind = Kind.Land, Area = area, AreaName = Streets[area - 1], Name = Streets[area - 1] + (lot % 3 + 1) + "号", Price = 100000 + 20000 * (area - 1) };
    }

    PlayerInfo PlayerInfo(Seat s)
    {
        PlayerInfo p = new PlayerInfo { Uid = s.Uid, Name = s.Name, Avatar = s.Avatar, Model = s.Model, Level = 1, Stamina = s.Stamina, StaminaMax = StaminaMax,
            Money = s.Money, HouseCount = 0, Location = s.Loc };
        p.Cards.AddRange(s.Cards.Select(c => c.Clone()));
        return p;
    }

    // ---- turns ----

    /// <summary>A turn of a player on this screen: dice or a card; a roadblock card or a refused card offers the turn again.</summary>
    void PlayerTurn(Seat s)
    {
        while (true)
        {
            bool canRoll = !Online || s.Stamina >= RollCost;
            GameBetBegin bet = new GameBetBegin { Uid = s.Uid, Status = canRoll ? 0 : 1 };
            foreach (CardInfo c in s.Cards)
            {
                CardInfo shown = c.Clone();
                shown.Status = !Online || s.Stamina >= c.Consume ? 1 : 0;
                bet.CardList.Add(shown);
            }
            Send(bet);
            if (!canRoll && !bet.CardList.Any(c => c.Status == 1))
            {
                Thread.Sleep(3000);     // nothing the player can do: the server moves on
                return;
            }
            IMessage m = Wait(canRoll ? -1 : 15000, x => x is GameBeatRequest || x is CardUseRequest);
            if (m == null) return;
            if (m is GameBeatRequest)
            {
                int n = Roll();
                if (Online) Send(Stamina(s, -RollCost, StaimnaChangeReason.Dice));
                Send(new GameBeatResponse { Uid = s.Uid, Count = n });
                Wait<NextActionRequest>(15000);     // the dice animation is over
                Move(s, n);
                return;
            }
            if (UseCard(s, ((CardUseRequest)m).Cid)) return;
        }
    }

    /// <summary>Plays a card; true when it ended the turn (the piece moved).</summary>
    bool UseCard(Seat s, int cid)
    {
        CardInfo card = s.Cards.FirstOrDefault(c => c.Cid == cid);
        int cost = Online && card != null ? card.Consume : 0;
        if (card == null || s.Stamina < cost)
        {
            Send(new CardUseResponse { Uid = s.Uid, Result = 1, Error = card == null ? "没有这张卡" : "体力不足" });
            return false;
        }
        if (--card.Count <= 0) s.Cards.Remove(card);
        CardUseEvent used = new CardUseEvent { Uid = s.Uid };
        used.CardList.Add(Card(cid));
        List<IMessage> msgs = new List<IMessage> { new CardUseResponse { Uid = s.Uid, Result = 0 }, used };
        if (cost > 0) msgs.Add(Stamina(s, -cost, StaimnaChangeReason.UseCard));
        Send(msgs);
        switch (cid)
        {
            case Control:
                ControlCardEvent ev = new ControlCardEvent { Uid = s.Uid };
                ev.NumberList.AddRange(Enumerable.Range(1, Math.Clamp(mServer.ControlNumbers, 1, 6)));
                Send(ev);
                int n = Math.Clamp(Wait<ControlCardSelectRequest>().Number, 1, ev.NumberList.Count);
                Send(new GameBeatResponse { Uid = s.Uid, Count = n });
                Wait<NextActionRequest>(15000);
                Move(s, n);
                return true;
            case Roadblock:
                int pos = Enumerable.Range(1, 6).Select(i => (s.Loc + i) % 36).Where(p => !mBlocks.Contains(p)).DefaultIfEmpty(-1)
                    .OrderBy(p => Random.Shared.Next()).First();
                if (pos >= 0)
                {
                    mBlocks.Add(pos);
                    Send(new ObstracleEvent { Uid = s.Uid, Icon = "BarrideCade", IsShow = true, Pos = pos }, Tip(s.Name + "在" + mBoard[pos].Name + "放置了路障"));
                }
                return false;
            default:
                Move(s, 1);
                return true;
        }
    }

    /// <summary>A computer player's turn: its dice, its move (timed, no arrival signal) and its own choices.</summary>
    void BotTurn(Seat s)
    {
        if (s.Stamina < RollCost)
        {
            Send(Tip(s.Name + "体力不足，跳过本回合"));
            return;
        }
        int n = Roll();
        Send(Stamina(s, -RollCost, StaimnaChangeReason.Dice), new GameBeatResponse { Uid = s.Uid, Count = n });
        Wait<NextActionRequest>(6000);
        Move(s, n);
    }

    int Roll()
    {
        int r;
        if (mServer.Rolls.TryDequeue(out r)) return Math.Clamp(r, 1, 12);
        return Enumerable.Range(0, Math.Clamp(mServer.DiceCount, 1, 2)).Sum(i => Random.Shared.Next(1, 7));
    }

    /// <summary>Moves n steps (stopping at a roadblock, which it removes), then the block's event.</summary>
    void Move(Seat s, int n)
    {
        PlayerMove move = new PlayerMove { Uid = s.Uid };
        List<IMessage> msgs = new List<IMessage> { move };
        bool passStart = false;
        for (int i = 1; i <= n; i++)
        {
            int pos = (s.Loc + i) % 36;
            move.LocationList.Add(pos);
            passStart |= pos == 0;
            if (mBlocks.Remove(pos))
            {
                msgs.Add(new ObstracleEvent { Uid = s.Uid, Icon = "BarrideCade", IsShow = false, Pos = pos });
                msgs.Add(Tip(s.Name + "被路障拦住了"));
                break;
            }
        }
        if (passStart)
        {
            msgs.Add(Money(s, StartBonus, MoneyChangeReason.Passiveness));
            msgs.Add(Tip(s.Name + "经过起点，获得" + StartBonus + "金币"));
        }
        Send(msgs);
        s.Loc = move.LocationList.Last();
        if (s.Local) Wait<NextActionRequest>(move.LocationList.Count * 2000 + 10000);     // the piece arrived
        else Thread.Sleep(mServer.BotStepMs * move.LocationList.Count + 200);
        Block(s);
    }

    void Block(Seat s)
    {
        Lot b = mBoard[s.Loc];
        switch (b.Kind)
        {
            case Kind.Land:
                if (b.Owner == null) BuyLand(s, b);
                else if (b.Owner == s) Upgrade(s, b);
                else if (!b.Owner.Bankrupt) PayToll(s, b);
                break;
            case Kind.Destiny:
                var two = Destinies.Where(d => d.Good).OrderBy(d => Random.Shared.Next()).Take(1)
                    .Concat(Destinies.Where(d => !d.Good).OrderBy(d => Random.Shared.Next()).Take(1)).OrderBy(d => Random.Shared.Next()).ToList();
                int pick = Random.Shared.Next(2);
                if (s.Local)
                {
                    DestinyEvent ev = new DestinyEvent { Uid = s.Uid };
                    ev.CardList.AddRange(two.Select(d => new DestinyCardInfo { Cid = Array.IndexOf(Destinies, d) + 1, Good = d.Good, Name = d.Name, Desc = d.Desc, Icon = d.Good ? "GoodLuck" : "BadLuck" }));
                    Send(ev);
                    DestinyChoice c = Wait<DestinyChoice>(40000);
                    pick = c != null && ev.CardList[1].Cid == c.Cid ? 1 : 0;
                }
                List<IMessage> fate = Pay(s, -two[pick].Money, null);
                fate.Add(Tip(s.Name + "：" + two[pick].Desc));
                Send(fate);
                break;
            case Kind.Treasure:
                var t = Treasures[Random.Shared.Next(Treasures.Length)];
                Send(s.Local ? (IMessage)new TreasureEvent { Uid = s.Uid, Name = t.Name, Icon = t.Icon, Desc = t.Desc, Price = t.Price } : Tip(s.Name + t.Desc),
                    Money(s, t.Price, MoneyChangeReason.Passiveness));
                break;
            case Kind.CardHouse:
                CardHouseEvent gift = new CardHouseEvent { Uid = s.Uid };
                for (int i = 0; i < 2; i++) gift.CardList.Add(Card(Random.Shared.Next(1, Cards.Length + 1)));
                foreach (CardInfo c in gift.CardList) AddCard(s, c.Cid, 1);
                Send(s.Local ? (IMessage)gift : Tip(s.Name + "在卡牌屋获得了" + string.Join("、", gift.CardList.Select(c => c.Name))));
                break;
            case Kind.Prison:
                s.Skip = 1;
                Send(new PrisonEvent { Uid = s.Uid, Time = PrisonSeconds }, Tip(s.Name + "进了监狱，休息一回合"));
                break;
            case Kind.HR:
                Work(s);
                break;
        }
    }

    void BuyLand(Seat s, Lot b)
    {
        if (s.Local)
        {
            Send(new LandBuyEvent { Uid = s.Uid, Info = Building(b, 1) });
            LandBuyRequest r = Wait<LandBuyRequest>();
            if (r.LandIndex == -1) return;
            if (r.LandIndex != b.Index || s.Money < b.Price)
            {
                Send(new LandBuyResponse { Uid = s.Uid, Result = 1, Error = s.Money < b.Price ? "金钱不足" : "无法购买" });
                return;
            }
            Send(new LandBuyResponse { Uid = s.Uid, Result = 0 });
        }
        else if (s.Money < b.Price + BotReserve || Random.Shared.Next(10) < 3) return;
        b.Owner = s;
        b.Level = 1;
        BuildingChangeEvent change = new BuildingChangeEvent { Uid = s.Uid };
        bool chain = Chain(b);
        change.UpgradeBuildingList.AddRange(chain ? Street(b).Select(x => Building(x, x.Level)) : new[] { Building(b, 1) });
        Send(Money(s, -b.Price), new HouseCountUpdate { Uid = s.Uid, Count = 1 }, change);
        if (chain) Send(Tip(s.Name + "拥有了整条" + b.AreaName + "，过路费增加50%"));
    }

    void Upgrade(Seat s, Lot b)
    {
        if (b.Level >= 5) return;
        long cost = b.UpgradeCost;
        if (s.Local)
        {
            BuildingInfo up = Building(b, b.Level + 1);
            if (b.Level == 1)
            {
                BuildingCreateEvent ev = new BuildingCreateEvent { Uid = s.Uid, OriginBuilding = Building(b, b.Level) };
                ev.UpgradeBuildingList.Add(up);
                Send(ev);
            }
            else
            {
                BuildingUpgradeEvent ev = new BuildingUpgradeEvent { Uid = s.Uid, OriginBuilding = Building(b, b.Level) };
                ev.UpgradeBuildingList.Add(up);
                Send(ev);
            }
            BuildingUpgradeRequest r = Wait<BuildingUpgradeRequest>();
            string error = r.BuldingID == -1 ? "放弃升级" : r.BuldingID != up.BuildingID ? "建筑不存在" : s.Money < cost ? "金钱不足" : null;
            if (error != null)
            {
                Send(new BuildingUpgradeResponse { Uid = s.Uid, Result = 1, Error = error });
                return;
            }
            Send(new BuildingUpgradeResponse { Uid = s.Uid, Result = 0 });
        }
        else if (s.Money < cost + BotReserve) return;
        b.Level++;
        BuildingChangeEvent change = new BuildingChangeEvent { Uid = s.Uid };
        change.UpgradeBuildingList.Add(Building(b, b.Level));
        Send(Money(s, -cost), change);
    }

    void PayToll(Seat s, Lot b)
    {
        int street = Chain(b) ? 50 : 0, building = (b.Level - 1) * 100;
        long toll = b.Toll * (100 + street) / 100 * (100 + building) / 100;
        List<IMessage> msgs = new List<IMessage> { new PayTollEvent { Uid = s.Uid, Building = Building(b, b.Level), AdditionByStreet = street, AdditionByBuilding = building, Toll = toll } };
        msgs.AddRange(Pay(s, toll, b.Owner));
        Send(msgs);
    }

    void Work(Seat s)
    {
        HRMarketEvent ev = new HRMarketEvent { Uid = s.Uid };
        ev.JobList.AddRange(Jobs.Take(Math.Clamp(mServer.JobsOffered, 1, 3)).Select(j => new JobInfo { JobID = j.Id, Name = j.Name, Desc = j.Desc, Reward = j.Reward, Time = Online ? j.Rounds * 20 : j.Rounds }));
        JobInfo job;
        if (s.Local)
        {
            Send(ev);
            WorkChoiceRequset r = Wait<WorkChoiceRequset>();
            job = ev.JobList.FirstOrDefault(j => j.JobID == r.JobID);
        }
        else job = Random.Shared.Next(2) == 0 ? ev.JobList[Random.Shared.Next(ev.JobList.Count)] : null;
        if (job == null) return;
        s.Skip = Jobs[job.JobID - 1].Rounds;
        Send(new WorkChoiceResponse { Result = 0, Uid = s.Uid, JobInfo = job }, Money(s, job.Reward), Tip(s.Name + "去做" + job.Name + "了"));
    }

    // ---- state helpers ----

    IEnumerable<Lot> Street(Lot b)
    {
        return mBoard.Where(x => x.Kind == Kind.Land && x.Area == b.Area);
    }

    bool Chain(Lot b)
    {
        return b.Owner != null && Street(b).All(x => x.Owner == b.Owner);
    }

    BuildingInfo Building(Lot b, int level)
    {
        return new BuildingInfo { BuildingID = b.Index * 10 + level, BlockIndex = b.Index, OwerID = b.Owner != null ? b.Owner.Uid : "", Name = b.Name,
            Desc = b.AreaName, Model = "building_01_" + level, Price = level == 1 ? b.Price : b.UpgradeCost, Toll = b.Toll * level, IsChain = Chain(b) };
    }

    static void AddCard(Seat s, int cid, int count)
    {
        CardInfo have = s.Cards.FirstOrDefault(c => c.Cid == cid);
        if (have != null) have.Count += count;
        else if (cid >= 1 && cid <= Cards.Length) s.Cards.Add(Card(cid, count));
    }

    MoneyUpdate Money(Seat s, long delta, MoneyChangeReason reason = MoneyChangeReason.Unspecified, string other = "")
    {
        s.Money += delta;
        return new MoneyUpdate { Uid = s.Uid, Count = delta, CurrentMoney = s.Money, Reason = reason, OtherID = other };
    }

    /// <summary>s pays amount (a negative amount is a gain) to another seat or to the bank; a payer who cannot pay goes bankrupt.</summary>
    List<IMessage> Pay(Seat s, long amount, Seat to)
    {
        long paid = Math.Min(amount, s.Money);
        List<IMessage> msgs = new List<IMessage> { Money(s, -paid, MoneyChangeReason.Passiveness, to != null ? to.Uid : "") };
        if (to != null) msgs.Add(Money(to, paid, MoneyChangeReason.Passiveness));
        if (paid < amount)
        {
            s.Bankrupt = true;
            msgs.Add(new BankruptEvent { Uid = s.Uid });
            msgs.Add(Tip(s.Name + "破产了"));
        }
        return msgs;
    }

    StaminaUpdate Stamina(Seat s, int delta, StaimnaChangeReason why)
    {
        s.Stamina += delta;
        return new StaminaUpdate { Uid = s.Uid, Count = delta, Type = why };
    }

    static TipsInfo Tip(string text)
    {
        return new TipsInfo { Type = 0, Tips = text };
    }

    long Property(Seat s)
    {
        return mBoard.Where(b => b.Owner == s).Sum(b => b.Price + (b.Level - 1) * b.UpgradeCost);
    }

    /// <summary>The richest seat still in the game wins; online the player sees their own result.</summary>
    void End()
    {
        Seat winner = mSeats.Where(s => !s.Bankrupt).DefaultIfEmpty(mSeats[0]).OrderByDescending(s => s.Money + Property(s)).First();
        Seat me = Online ? mSeats[0] : winner;
        bool win = winner == me;
        int credits = Online ? (win ? 30 : 10) : 0;
        Send(new EndGame { Uid = me.Uid, Win = win, Credits = credits, Winmoney = me.Money, Winfundmoney = Property(me), Wintotal = me.Money + Property(me),
            Winnerid = winner.Uid, Point = credits });
        mServer.GameOver(mRoom, win, credits);
    }
}
