/*
 * Tests of the client's network protocol: generated protobuf classes against their descriptors,
 * the wrap message carrying Any-packed payloads, and SocketMission over a real loopback socket. A
 * frame is a 4-byte BitConverter length followed by a serialized wrap, and the tests build and
 * read that framing by hand to act as the server. Each socket test listens on port 0, points a
 * mission at the chosen port, queues a send, accepts the connection, and then either reads the
 * client's frames or writes a reply and pumps mission.update until the handler fires.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Monopoly;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void EveryMessageClassIsBoundToItsOwnDescriptor()
    {
        Assert.Equal(17, BaseReflection.Descriptor.MessageTypes.Count);
        Assert.Equal(70, MonopolyReflection.Descriptor.MessageTypes.Count);
        var types = typeof(wrap).Assembly.GetTypes()
            .Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract).ToList();
        // The assembly-wide count adds 1 and 10 to the two descriptor totals, so adding or
        // removing any concrete message class fails the test.
        Assert.Equal(17 + 70 + 1 + 10, types.Count);
        foreach (var t in types)
        {
            // Descriptor is a static property on every generated class, so it is read with a null
            // target.
            var d = (Google.Protobuf.Reflection.MessageDescriptor)t.GetProperty("Descriptor").GetValue(null);
            Assert.Equal(t.Name, d.Name);
            // Name and ClrType must both match t, so no class points at another class's
            // descriptor.
            Assert.Equal(t, d.ClrType);
            foreach (var f in d.Fields.InDeclarationOrder())
                Assert.NotNull(f.Accessor);   // property names of the reflection class exist on the class
        }
    }

    [Fact]
    public void WrapOfAnyMessagesRoundTripsAsSent()
    {
        var login = new Logon.LoginRequest { Cid = "c1", Pwd = "123456", Token = "t" };
        var money = new MoneyUpdate { Uid = "u", Count = -5, CurrentMoney = 95, Reason = MoneyChangeReason.Passiveness };
        // SocketMission.sendData: a wrap of Any written through a CodedOutputStream;
        // SocketEngine frames it with a 4-byte length.
        wrap w = new wrap();
        w.Data.Add(Any.Pack(login));
        w.Data.Add(Any.Pack(money));
        MemoryStream ms = new MemoryStream();
        CodedOutputStream cs = new CodedOutputStream(ms);
        w.WriteTo(cs);
        cs.Flush();
        byte[] body = ms.ToArray();
        // BitConverter writes and reads in the machine's byte order, so the prefix round-trips
        // here because both ends run on the same machine.
        byte[] frame = BitConverter.GetBytes(body.Length).Concat(body).ToArray();

        int len = BitConverter.ToInt32(frame, 0);
        // Only len bytes after the 4-byte prefix are parsed; for example a 40-byte body makes a
        // 44-byte frame read from offset 4.
        wrap back = wrap.Parser.ParseFrom(new MemoryStream(frame, 4, len));
        // The type URL carries the proto package name, logon or monopoly, which is what mission
        // handlers are keyed on.
        Assert.Equal("type.googleapis.com/logon.LoginRequest", back.Data[0].TypeUrl);
        Assert.Equal("type.googleapis.com/monopoly.MoneyUpdate", back.Data[1].TypeUrl);
        // Protobuf value equality, so every field, including the negative Count and the enum
        // Reason, must survive the round trip.
        Assert.Equal(login, back.Data[0].Unpack<Logon.LoginRequest>());
        Assert.Equal(money, back.Data[1].Unpack<MoneyUpdate>());
    }

    /// <summary>A mission with one handler, registered by type name as the game's missions do.</summary>
    class MoneyMission : SocketMission
    {
        public MoneyUpdate Got;
        /// <summary>
        /// Handlers are keyed by the type name without the URL prefix; Got stays null until a
        /// MoneyUpdate arrives, and the polling loops watch it.
        /// </summary>
        public MoneyMission() { addMsgProcessFunc("monopoly.MoneyUpdate", a => Got = a.Unpack<MoneyUpdate>()); }
        public void Send(IMessage m) { send(Any.Pack(m)); }
    }

    /// <summary>One frame as SocketEngine writes it: a 4-byte length, then a wrap.</summary>
    static wrap ReadFrame(NetworkStream s)
    {
        byte[] len = new byte[4];
        // ReadExactly blocks until the buffer is full, so a frame split over several TCP segments
        // is still read whole.
        s.ReadExactly(len);
        byte[] body = new byte[BitConverter.ToInt32(len, 0)];
        s.ReadExactly(body);
        return wrap.Parser.ParseFrom(body);
    }

    [Fact]
    public void FrameReadBySocketEngineReachesTheHandlerOfItsType()
    {
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        MoneyMission mission = new MoneyMission();
        mission.init("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
        mission.Send(new GameReady());   // connects, then writes the queued request
        using (TcpClient peer = server.AcceptTcpClient())
        {
            NetworkStream s = peer.GetStream();
            Assert.Equal("type.googleapis.com/monopoly.GameReady", ReadFrame(s).Data.Single().TypeUrl);

            MoneyUpdate money = new MoneyUpdate { Uid = "u", Count = 7 };
            wrap w = new wrap();
            w.Data.Add(Any.Pack(money));
            byte[] reply = w.ToByteArray();
            // The reply is framed the same way as the client's requests.
            s.Write(BitConverter.GetBytes(reply.Length).Concat(reply).ToArray());
            // The test pumps mission.update every 10 ms for at most 500 rounds, about five
            // seconds, and stops as soon as Got is set.
            for (int i = 0; i < 500 && mission.Got == null; i++)
            {
                System.Threading.Thread.Sleep(10);
                mission.update();
            }
            Assert.Equal(money, mission.Got);
            mission.destroy();
        }
        server.Stop();
    }

    [Fact]
    public void MessageLargerThanTheSendBufferArrivesWholeAndTheNextOneAfterIt()
    {
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        MoneyMission mission = new MoneyMission();
        mission.init("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
        // 8 << 20 is 8,388,608 characters, far more than one send can take at once.
        Logon.CreateRoleRequest big = new Logon.CreateRoleRequest { Name = new string('x', 8 << 20) };
        mission.Send(big);
        // Queued after big, so reading it second checks it was neither sent first nor mixed into
        // big's bytes.
        mission.Send(new GameReady());
        using (TcpClient peer = server.AcceptTcpClient())
        {
            System.Threading.Thread.Sleep(500);  // the peer reads late: the client's sends fill up and would block
            NetworkStream s = peer.GetStream();
            foreach (IMessage expected in new IMessage[] { big, new GameReady() })
            {
                // Comparing the Any packs checks type URL and payload bytes together.
                Assert.Equal(Any.Pack(expected), ReadFrame(s).Data.Single());
            }
            mission.destroy();
        }
        server.Stop();
    }
}
