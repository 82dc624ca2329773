using System;
using System.IO;
using System.Linq;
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
        Assert.Equal(17 + 70 + 1 + 10, types.Count);
        foreach (var t in types)
        {
            var d = (Google.Protobuf.Reflection.MessageDescriptor)t.GetProperty("Descriptor").GetValue(null);
            Assert.Equal(t.Name, d.Name);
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
        byte[] frame = BitConverter.GetBytes(body.Length).Concat(body).ToArray();

        int len = BitConverter.ToInt32(frame, 0);
        wrap back = wrap.Parser.ParseFrom(new MemoryStream(frame, 4, len));
        Assert.Equal("type.googleapis.com/logon.LoginRequest", back.Data[0].TypeUrl);
        Assert.Equal("type.googleapis.com/monopoly.MoneyUpdate", back.Data[1].TypeUrl);
        Assert.Equal(login, back.Data[0].Unpack<Logon.LoginRequest>());
        Assert.Equal(money, back.Data[1].Unpack<MoneyUpdate>());
    }
}
