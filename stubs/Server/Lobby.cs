// Stand-in for the game's servers: the login and hall servers, accounts and the shop.
namespace GameServers;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using Monopoly;
using Logon;

/// <summary>An account, found by its device (cid), token or uid.</summary>
sealed class Account
{
    public string Cid, Uid, Token, Nick, Avatar;
    public long Money, Plays, Credits;
    public int Games, Wins, TaskBits;
    public List<CardInfo> Cards = new List<CardInfo>();
}

/// <summary>A product of the shop; Gain is the money, plays or cards it brings.</summary>
sealed class Product
{
    public ProductInfo Info;
    public long Gain;
}

public sealed partial class Server
{
    internal const long Ticket = 1500000;     // the hall shows "入场费150万"
    const string Loopback = "127.0.0.1";

    readonly List<Account> mAccounts = new List<Account>();
    readonly Dictionary<string, Conn> mLoginConns = new Dictionary<string, Conn>();
    readonly Dictionary<string, (Account, Product)> mOrders = new Dictionary<string, (Account, Product)>();
    internal readonly Dictionary<string, Room> Rooms = new Dictionary<string, Room>();
    int mNext = 10000;

    // Roles: id, name, description; the skin model and the icon use the same name.
    internal static readonly (int Id, string Name, string Model, string Desc)[] Roles =
    {
        (1, "娜美", "Nami", "活泼开朗的小姑娘"), (2, "财老板", "BossCai", "精明的生意人"),
        (3, "大卫", "Dawei", "沉稳的建筑师"), (4, "米粒", "Mili", "爱冒险的少年"),
    };

    static readonly Product[] Shop =
    {
        P(101, "10万金币", "10万金币", 600, "money", 100000), P(102, "60万金币", "60万金币", 3000, "money", 600000),
        P(103, "150万金币", "150万金币", 6800, "money", 1500000),
        P(201, "5次地产大亨", "5次游戏次数", 600, "hallModCount", 5), P(202, "12次地产大亨", "12次游戏次数", 1200, "hallModCount", 12),
        P(301, "初级卡包", "购买初级卡包", 100, "cardpackage", 2), P(302, "高级卡包", "购买高级卡包", 300, "cardpackage", 3),
    };

    static Product P(int id, string name, string desc, int price, string type, long gain)
    {
        return new Product { Info = new ProductInfo { Id = id, Name = name, Desc = desc, Price = price, Icon = type + "_" + id, Type = type }, Gain = gain };
    }

    static readonly string[] NameA = { "快乐的", "勇敢的", "聪明的", "幸运的", "安静的", "富有的" };
    static readonly string[] NameB = { "大亨", "旅人", "商人", "小熊", "船长", "画家" };

    static string RandomName()
    {
        return NameA[Random.Shared.Next(NameA.Length)] + NameB[Random.Shared.Next(NameB.Length)] + Random.Shared.Next(100, 1000);
    }

    /// <summary>Money a new account starts with.</summary>
    public long AccountMoney { get; set; } = 5000000;
    /// <summary>Home-mode plays a new account starts with.</summary>
    public long AccountPlays { get; set; } = 3;

    Account NewAccount(string cid, string nick, string avatar)
    {
        Account a = new Account { Cid = cid, Uid = (++mNext).ToString(), Token = Guid.NewGuid().ToString("N"), Nick = nick, Avatar = avatar, Money = AccountMoney, Plays = AccountPlays };
        mAccounts.Add(a);
        return a;
    }

    LoginResponse LoginOk(Account a)
    {
        return new LoginResponse { Result = 0, Token = a.Token, Uid = a.Uid, Nick = a.Nick, Avatar = a.Avatar, HallIp = Loopback, HallPort = HallPort };
    }

    void ServeLogin(TcpClient tcp)
    {
        Conn c = new Conn(this, tcp);
        Read(c, m => { lock (mAccounts) c.Send(OnLogin(c, m)); });
        lock (mAccounts) if (mLoginConns.TryGetValue(c.Cid, out Conn cur) && cur == c) mLoginConns.Remove(c.Cid);
    }

    IMessage[] OnLogin(Conn c, IMessage m)
    {
        switch (m)
        {
            case ClientActive act:
                c.Cid = "c-" + act.Did;
                mLoginConns[c.Cid] = c;
                if (ForcedUpdate)
                    return new IMessage[] { new ClientActiveResponse { Result = 1, Cid = c.Cid, VersionDesc = UpdateDesc,
                        UpdateUrl = "http://" + Loopback + ":" + HttpPort + "/update/monopoly.apk" } };
                return new IMessage[] { new ClientActiveResponse { Result = 0, Cid = c.Cid } };
            case LoginRequest req:
                if (req.Token.Length > 0)
                {
                    Account byToken = mAccounts.FirstOrDefault(a => a.Token == req.Token);
                    return new IMessage[] { byToken != null ? LoginOk(byToken) : new LoginResponse { Result = -1 } };
                }
                Account byCid = mAccounts.FirstOrDefault(a => a.Cid == req.Cid && req.Cid.Length > 0);
                return new IMessage[] { byCid != null ? LoginOk(byCid) : new LoginResponse { Result = 1, Nick = RandomName() } };
            case RoleRandomNameRequset:
                return new IMessage[] { new RoleRandomNameResponse { Name = RandomName() } };
            case CreateRoleRequest cr:
                Account acc = mAccounts.FirstOrDefault(a => a.Cid == cr.Cid)
                    ?? NewAccount(cr.Cid, cr.Name.Trim().Length > 0 ? cr.Name.Trim() : RandomName(), cr.HeadImage.Length > 0 ? cr.HeadImage : "Handle_1");
                return new IMessage[] { new CreateRoleResponse { Result = 0, Token = acc.Token, Uid = acc.Uid, Nick = acc.Nick, HallIp = Loopback, HallPort = HallPort } };
            case WeixinQRCodeRequest qr:
                if (!mLoginConns.ContainsKey(qr.Cid))
                    return new IMessage[] { new WeixinQRCodeResponse { Result = 1, Error = "设备未激活，请重新启动" } };
                string url = "http://" + Loopback + ":" + HttpPort + "/weixin?cid=" + Uri.EscapeDataString(qr.Cid);
                Console.WriteLine("WeChat QR code: open " + url + " to scan it");
                return new IMessage[] { new WeixinQRCodeResponse { Result = 0, QrCodeUrl = url } };
        }
        return new IMessage[0];
    }

    /// <summary>The QR code was scanned: the device's login socket gets the login result (a new account on first scan).</summary>
    bool Scan(string cid)
    {
        lock (mAccounts)
        {
            Conn c;
            if (!mLoginConns.TryGetValue(cid, out c)) return false;
            Account a = mAccounts.FirstOrDefault(x => x.Cid == cid) ?? NewAccount(cid, "微信用户" + (mNext + 1), "Handle_2");
            try { c.Send(LoginOk(a)); } catch (Exception) { return false; }
            return true;
        }
    }

    // ---- hall ----

    void ServeHall(TcpClient tcp)
    {
        Conn c = new Conn(this, tcp);
        Read(c, m => { lock (mAccounts) c.Send(OnHall(m)); });
    }

    Monopoly.UserInfo Info(Account a)
    {
        Monopoly.UserInfo u = new Monopoly.UserInfo { Uid = a.Uid, Nick = a.Nick, Level = 1 + a.Wins / 3, Cap = "", Money = a.Money, Avatar = a.Avatar, HallModCount = a.Plays };
        u.RoleList.AddRange(RoleList());
        u.CardList.AddRange(a.Cards.Select(x => x.Clone()));
        return u;
    }

    static IEnumerable<RoleModelInfo> RoleList()
    {
        foreach (var r in Roles)
        {
            RoleModelInfo info = new RoleModelInfo { Id = r.Id, Name = r.Name, Desc = r.Desc, Price = 0, Icon = r.Model };
            info.SkinList.Add(new ModelSkinInfo { Id = r.Id * 10 + 1, Name = r.Name, Desc = r.Desc, Icon = r.Model, Model = r.Model });
            yield return info;
        }
    }

    /// <summary>Ranked players (at least one game) by credits: the top five, then the asking player's own row if lower.</summary>
    List<RankInfo> Ranks(Account me)
    {
        List<Account> ranked = mAccounts.Where(a => a.Games > 0).OrderByDescending(a => a.Credits).ThenByDescending(a => a.Money).ToList();
        List<RankInfo> list = new List<RankInfo>();
        foreach (Account a in ranked.Take(5).Concat(ranked.Skip(5).Where(a => a == me)))
            list.Add(new RankInfo { Uid = a.Uid, Name = a.Nick, Avatar = a.Avatar, Index = ranked.IndexOf(a) + 1, Credits = (int)a.Credits,
                WinCount = a.Wins, LostCount = a.Games - a.Wins, WinRate = a.Wins * 100 / a.Games, Txt = a.Credits.ToString() });
        return list;
    }

    /// <summary>Tasks and their state for this account; a newly finished task pays its reward now (state 0).</summary>
    TaskList Tasks(Account a)
    {
        TaskList list = new TaskList { Uid = a.Uid };
        (string Name, bool Done, long Reward)[] tasks =
        {
            ("每日登录", true, 2000), ("完成一局自由模式", a.Games > 0, 5000), ("赢得一局比赛", a.Wins > 0, 10000),
        };
        for (int i = 0; i < tasks.Length; i++)
        {
            int state = -1;
            if (tasks[i].Done)
            {
                state = (a.TaskBits & (1 << i)) != 0 ? 1 : 0;
                if (state == 0)
                {
                    a.TaskBits |= 1 << i;
                    a.Money += tasks[i].Reward;
                }
            }
            list.Tasks.Add(new TaskState { Id = i + 1, Name = tasks[i].Name, State = state, Desc = tasks[i].Name + "，奖励" + tasks[i].Reward + "金币",
                Cond = tasks[i].Name, Obtain = "[{\"icon\":\"gold\",\"num\":" + tasks[i].Reward + "}]" });
        }
        return list;
    }

    static CardInfo[] RandomCards(int n)
    {
        return Enumerable.Range(0, n).Select(i => Game.Card(Random.Shared.Next(1, 4))).ToArray();
    }

    string NewRoom(Account a, bool home, IEnumerable<int> roles, IEnumerable<CardInfo> cards, int model)
    {
        Room r = new Room { Id = "r" + (++mNext), Owner = a, Home = home, Roles = roles.ToList(), Model = model };
        foreach (CardInfo ci in cards)
            if (!r.Cards.Any(x => x.Cid == ci.Cid)) r.Cards.Add(ci.Clone());
        Rooms[r.Id] = r;
        return r.Id;
    }

    IMessage[] OnHall(IMessage m)
    {
        string uid = m.Descriptor.FindFieldByName("uid")?.Accessor.GetValue(m) as string;
        Account a = mAccounts.FirstOrDefault(x => x.Uid == uid);
        switch (m)
        {
            case EnterGameRequest eg:
                if (a == null || a.Token != eg.Token) return new IMessage[] { new EnterGameResponse { Result = -1, Error = "登录已失效" } };
                EnterGameResponse res = new EnterGameResponse { Result = 0, Uinfo = Info(a) };
                res.MapList.Add(new MapBriefInfo { ModName = "free", MapName = "map01", MapDesc = "自由模式", PlayerCount = "4", Money = Ticket });
                res.MapList.Add(new MapBriefInfo { ModName = "home", MapName = "map01", MapDesc = "地产大亨", PlayerCount = "2-4", Money = 0 });
                res.RankInfoList.AddRange(Ranks(a));
                TaskList tasks = Tasks(a);
                return new IMessage[] { res, new UpdateUserInfoResponse { UserInfo = Info(a) }, tasks };
        }
        if (a == null) return new IMessage[0];
        switch (m)
        {
            case ShopInfoRequest:
                ShopInfoResponse shop = new ShopInfoResponse { Result = 0 };
                shop.ShopInfoList.AddRange(Shop.Select(p => p.Info));
                return new IMessage[] { shop };
            case RoleInfoAndCardInfoRequest:
                RoleInfoAndCardInfoResponse roles = new RoleInfoAndCardInfoResponse();
                roles.RoleList.AddRange(RoleList());
                return new IMessage[] { roles };
            case HomeRoleInfoAndCardInfoRequest:
                HomeRoleInfoAndCardInfoResponse home = new HomeRoleInfoAndCardInfoResponse();
                home.RoleList.AddRange(RoleList());
                home.CardList.AddRange(Game.DefaultCards());
                return new IMessage[] { home };
            case BuyProductRequest buy:
                Product p = Shop.FirstOrDefault(x => x.Info.Id == buy.Pid);
                if (p == null) return new IMessage[] { new BuyProductResponse { Result = 1, Error = "商品不存在" } };
                string order = "o" + (++mNext);
                mOrders[order] = (a, p);
                return new IMessage[] { new PayEvent { Uid = a.Uid, Pid = p.Info.Id.ToString(), Name = p.Info.Name, Desc = p.Info.Desc, Price = p.Info.Price, OrderID = order } };
            case PayCompleteRequest pay:
                (Account, Product) o;
                if (!mOrders.Remove(pay.OrderID, out o) || o.Item1 != a || pay.Result != 0)
                    return new IMessage[] { new BuyProductResponse { Result = 1, Error = "支付失败" } };
                List<IMessage> done = new List<IMessage>();
                Product bought = o.Item2;
                if (bought.Info.Type == "money") a.Money += bought.Gain;
                else if (bought.Info.Type == "hallModCount") a.Plays += bought.Gain;
                else
                {
                    CardPackageBuyResponse cards = new CardPackageBuyResponse { Result = 0 };
                    cards.CardList.AddRange(RandomCards((int)bought.Gain));
                    a.Cards.AddRange(cards.CardList.Select(x => x.Clone()));
                    done.Add(cards);
                }
                done.Insert(0, new UpdateUserInfoResponse { UserInfo = Info(a) });
                done.Add(new BuyProductResponse { Result = 0 });
                return done.ToArray();
            case MatchGameRequest mg:
                if (a.Money < Ticket) return new IMessage[] { new MatchGameResponse { Result = 1, Error = "金币不足", Uid = a.Uid } };
                a.Money -= Ticket;
                List<CardInfo> own = new List<CardInfo>();
                foreach (CardInfo ci in mg.CardList)
                {
                    CardInfo have = a.Cards.FirstOrDefault(x => x.Cid == ci.Cid);
                    if (have != null) { a.Cards.Remove(have); own.Add(have); }
                }
                int role = Roles.Any(r => r.Id == mg.RoleModelID) ? mg.RoleModelID : 1;
                string id = NewRoom(a, false, Roles.Select(r => r.Id).Where(r => r != role), own, role);
                return new IMessage[] { new MatchGameResponse { Result = 0, Uid = a.Uid, Gameip = Loopback, Gameport = GamePort, RoomID = id } };
            case MatchHomeRequest mh:
                if (a.Plays <= 0) return new IMessage[] { new MatchHomeGameResponse { Result = 1, Error = "游戏次数不足", Uid = a.Uid } };
                if (mh.HomeRoleList.Count < 2 || mh.HomeRoleList.Count > 4 || mh.HomeRoleList.Any(r => !Roles.Any(x => x.Id == r)))
                    return new IMessage[] { new MatchHomeGameResponse { Result = 1, Error = "角色选择有误", Uid = a.Uid } };
                a.Plays--;
                string hid = NewRoom(a, true, mh.HomeRoleList, mh.CardList, 0);
                return new IMessage[] { new MatchHomeGameResponse { Result = 0, Uid = a.Uid, Gameip = Loopback, Gameport = GamePort, RoomID = hid } };
            case UpdateUserInfoRequest:
                return new IMessage[] { new UpdateUserInfoResponse { UserInfo = Info(a) } };
            case UpdateRankInfoRequest:
                UpdateRankInfoResponse rank = new UpdateRankInfoResponse { Result = 0 };
                rank.RankInfo.AddRange(Ranks(a));
                return new IMessage[] { rank };
        }
        return new IMessage[0];
    }

    /// <summary>Called by a game when it ends: the account's record and the prize.</summary>
    internal void GameOver(Room r, bool win, int credits)
    {
        lock (mAccounts)
        {
            if (r.Home) return;
            r.Owner.Games++;
            if (win) r.Owner.Wins++;
            r.Owner.Credits += credits;
            if (win) r.Owner.Money += Ticket * 4;
        }
    }

    internal Room TakeRoom(string id, string uid)
    {
        lock (mAccounts)
        {
            Room r;
            if (!Rooms.TryGetValue(id, out r) || r.Owner.Uid != uid) return null;
            Rooms.Remove(id);
            return r;
        }
    }
}
