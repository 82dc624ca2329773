// Stand-in for the game's servers: login, hall and game servers (and the update download) on 127.0.0.1.
namespace GameServers;

using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Monopoly;

/// <summary>The three servers the client talks to, plus an HTTP port for the update package and the QR "scan".</summary>
public sealed partial class Server
{
    public int LoginPort { get; private set; }
    public int HallPort { get; private set; }
    public int GamePort { get; private set; }
    public int HttpPort { get; private set; }

    /// <summary>ClientActive answers a forced update (result 1) whose package is served over HTTP.</summary>
    public bool ForcedUpdate { get; set; }
    public string UpdateDesc { get; set; } = "发现新版本，请更新";
    public byte[] UpdatePackage { get; set; } = Enumerable.Range(0, 300 * 1024).Select(i => (byte)i).ToArray();
    /// <summary>The package's reply starts after this delay; when UpdateIgnoresRange, it is always the whole package.</summary>
    public int UpdateDelayMs { get; set; }
    public bool UpdateIgnoresRange { get; set; }
    /// <summary>Rounds of a match before it ends on wealth.</summary>
    public int MaxRounds { get; set; } = 20;
    /// <summary>Money each player starts a match with.</summary>
    public long StartMoney { get; set; } = 1500000;
    /// <summary>Dice thrown per roll (1 or 2).</summary>
    public int DiceCount { get; set; } = 1;
    /// <summary>Numbers a control card offers (1..N, at most 6) and jobs the talent market offers (the first N, at most 3).</summary>
    public int ControlNumbers { get; set; } = 6;
    public int JobsOffered { get; set; } = 3;
    /// <summary>Time given to a computer player's piece per step (there is no arrival signal for it).</summary>
    public int BotStepMs { get; set; } = 500;
    /// <summary>Forced roll results (1..12), used before random ones.</summary>
    public ConcurrentQueue<int> Rolls { get; } = new ConcurrentQueue<int>();
    /// <summary>Writes each request and event to the console.</summary>
    public bool Verbose { get; set; }

    readonly List<IMessage> mReceived = new List<IMessage>();
    readonly List<TcpListener> mListeners = new List<TcpListener>();
    readonly List<Conn> mConns = new List<Conn>();
    volatile bool mStopped;

    /// <summary>Every request received, in order, on all three servers.</summary>
    public IReadOnlyList<IMessage> Received { get { lock (mReceived) return mReceived.ToList(); } }

    /// <summary>Starts the servers; loginPort 0 picks a free port. Hall, game and HTTP always get free ports.</summary>
    public static Server Start(int loginPort)
    {
        Server s = new Server();
        s.LoginPort = s.Listen(loginPort, c => s.ServeLogin(c));
        s.HallPort = s.Listen(0, c => s.ServeHall(c));
        s.GamePort = s.Listen(0, c => new Game(s, c).Run());
        s.HttpPort = s.Listen(0, s.ServeHttp);
        return s;
    }

    public void Stop()
    {
        mStopped = true;
        foreach (TcpListener l in mListeners) l.Stop();
        lock (mConns) foreach (Conn c in mConns.ToList()) c.Close();
    }

    int Listen(int port, Action<TcpClient> serve)
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        mListeners.Add(l);
        new Thread(() =>
        {
            while (!mStopped)
            {
                TcpClient c;
                try { c = l.AcceptTcpClient(); } catch (Exception) { return; }
                new Thread(() => serve(c)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)l.LocalEndpoint).Port;
    }

    internal void Log(string s)
    {
        if (Verbose) Console.WriteLine(s);
    }

    // Every message type the client sends, by full name.
    static readonly Dictionary<string, MessageParser> Parsers = new MessageParser[]
    {
        Logon.ClientActive.Parser, Logon.LoginRequest.Parser, Logon.WeixinQRCodeRequest.Parser,
        Logon.RoleRandomNameRequset.Parser, Logon.CreateRoleRequest.Parser,
        EnterGameRequest.Parser, ShopInfoRequest.Parser, RoleInfoAndCardInfoRequest.Parser,
        HomeRoleInfoAndCardInfoRequest.Parser, BuyProductRequest.Parser, PayCompleteRequest.Parser,
        MatchGameRequest.Parser, MatchHomeRequest.Parser, UpdateUserInfoRequest.Parser, UpdateRankInfoRequest.Parser,
        RoleSkinBuyRequest.Parser, MatchGameCancelRequest.Parser, CardPackageBuyRequest.Parser,
        EnterRoomRequest.Parser, GameReady.Parser, GameBeatRequest.Parser, NextActionRequest.Parser,
        CardUseRequest.Parser, ControlCardSelectRequest.Parser, LandBuyRequest.Parser, BuildingUpgradeRequest.Parser,
        DestinyChoice.Parser, WorkChoiceRequset.Parser, AutoSellStrategySelect.Parser,
    }.ToDictionary(p => p.ParseFrom(ByteString.Empty).Descriptor.FullName);

    /// <summary>Reads frames until the peer leaves; each known request is recorded and handed to handle.</summary>
    internal void Read(Conn c, Action<IMessage> handle)
    {
        lock (mConns) mConns.Add(c);
        try
        {
            while (!mStopped)
            {
                byte[] len = new byte[4];
                c.Stream.ReadExactly(len);
                byte[] body = new byte[BinaryPrimitives.ReadInt32LittleEndian(len)];
                c.Stream.ReadExactly(body);
                foreach (Any any in wrap.Parser.ParseFrom(body).Data)
                {
                    string name = Any.GetTypeName(any.TypeUrl);
                    MessageParser p;
                    if (!Parsers.TryGetValue(name, out p)) { Log("unknown " + any.TypeUrl); continue; }
                    IMessage m = p.ParseFrom(any.Value);
                    lock (mReceived) mReceived.Add(m);
                    Log("<- " + name + " " + m);
                    handle(m);
                }
            }
        }
        catch (Exception e)
        {
            if (!(e is IOException || e is SocketException || e is ObjectDisposedException)) Console.Error.WriteLine("server: " + e);
        }
        finally
        {
            c.Close();
            lock (mConns) mConns.Remove(c);
        }
    }

    // A tiny HTTP server: GET of the update package (Range resumable) and GET of a QR URL (the scan).
    void ServeHttp(TcpClient tcp)
    {
        using (tcp)
        using (NetworkStream ns = tcp.GetStream())
        {
            try
            {
                StreamReader r = new StreamReader(ns, Encoding.ASCII);
                string[] first = (r.ReadLine() ?? "").Split(' ');
                long from = 0;
                for (string line = r.ReadLine(); !string.IsNullOrEmpty(line); line = r.ReadLine())
                    if (line.StartsWith("Range: bytes=", StringComparison.OrdinalIgnoreCase))
                        from = long.Parse(line.Substring(13).Split('-')[0]);
                string path = first.Length > 1 ? first[1] : "/";
                byte[] body;
                string status = "200 OK";
                if (path.StartsWith("/update/"))
                {
                    Thread.Sleep(UpdateDelayMs);
                    byte[] pkg = UpdatePackage;
                    from = UpdateIgnoresRange ? 0 : Math.Min(from, pkg.Length);
                    body = pkg.Skip((int)from).ToArray();
                    if (from > 0) status = "206 Partial Content";
                }
                else if (path.StartsWith("/weixin?cid="))
                    body = Encoding.UTF8.GetBytes(Scan(Uri.UnescapeDataString(path.Substring(12))) ? "ok" : "unknown cid");
                else
                {
                    status = "404 Not Found";
                    body = new byte[0];
                }
                string head = "HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length
                    + "\r\nContent-Type: application/octet-stream\r\nConnection: close\r\n\r\n";
                ns.Write(Encoding.ASCII.GetBytes(head));
                ns.Write(body);
            }
            catch (Exception) { }
        }
    }

    /// <summary>Usage: Server [port | path/to/Config.xml] [--update] [--rounds=N]. Default: Assets/StreamingAssets/Config.xml beside the binary.</summary>
    public static void Main(string[] args)
    {
        string arg = args.FirstOrDefault(a => !a.StartsWith("--"));
        int port;
        if (!int.TryParse(arg, out port))
        {
            string file = arg ?? Path.Combine(AppContext.BaseDirectory, "Assets", "StreamingAssets", "Config.xml");
            port = int.Parse(XDocument.Load(file).Root.Element("port").Value.Trim());
        }
        Server s = Start(port);
        s.ForcedUpdate = args.Contains("--update");
        string rounds = args.FirstOrDefault(a => a.StartsWith("--rounds="));
        if (rounds != null) s.MaxRounds = int.Parse(rounds.Substring(9));
        s.Verbose = true;
        Console.WriteLine("login 127.0.0.1:" + s.LoginPort + "  hall 127.0.0.1:" + s.HallPort + "  game 127.0.0.1:" + s.GamePort
            + "  http 127.0.0.1:" + s.HttpPort + (s.ForcedUpdate ? "  (forced update on)" : ""));
        Thread.Sleep(Timeout.Infinite);
    }
}

/// <summary>One client socket: 4-byte little-endian length, then a wrap of Any.</summary>
sealed class Conn
{
    public readonly TcpClient Tcp;
    public readonly NetworkStream Stream;
    readonly object mWriteLock = new object();
    public string Cid = "";
    public Server Owner;

    public Conn(Server owner, TcpClient tcp)
    {
        Owner = owner;
        Tcp = tcp;
        Tcp.NoDelay = true;
        Stream = tcp.GetStream();
    }

    /// <summary>Sends the messages in order, in as few frames as keep each under the client's 8 KB buffer.</summary>
    public void Send(params IMessage[] msgs)
    {
        if (msgs.Length == 0) return;
        List<wrap> frames = new List<wrap> { new wrap() };
        int size = 0;
        foreach (IMessage m in msgs)
        {
            Any a = Any.Pack(m);
            int s = a.CalculateSize() + 4;
            if (size + s > 8000 && frames.Last().Data.Count > 0)
            {
                frames.Add(new wrap());
                size = 0;
            }
            frames.Last().Data.Add(a);
            size += s;
            Owner.Log("-> " + m.Descriptor.FullName + " " + m);
        }
        lock (mWriteLock)
        {
            foreach (wrap w in frames)
            {
                byte[] body = w.ToByteArray();
                byte[] len = new byte[4];
                BinaryPrimitives.WriteInt32LittleEndian(len, body.Length);
                Stream.Write(len);
                Stream.Write(body);
            }
        }
    }

    public void Close()
    {
        try { Tcp.Close(); } catch (Exception) { }
    }
}
