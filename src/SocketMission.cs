/*
 * Turns SocketEngine's raw frames into protobuf messages. Each outgoing Any is wrapped alone in a
 * wrap and serialized. Each incoming frame is parsed as a wrap, and every Any in it is dispatched
 * by TypeUrl to a handler a subclass registered through addMsgProcessFunc. Sending while
 * disconnected caches the request and connects, and onConnectSuccess flushes the cache. update has
 * to be called repeatedly, as it handles at most one frame per call.
 */
using Google.Protobuf.WellKnownTypes;
using Monopoly;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// socket数据处理类
/// </summary>
public class SocketMission : ISocketInterface
{
    private string mServerIP;
    private int mServerPort;
    protected SocketEngine mSocketEngine;

    public delegate void MsgProcess(Any data);
    /// <summary>
    /// Keyed by full type URL; the first registration for a type wins.
    /// </summary>
    private Dictionary<string, MsgProcess> mMsgProcessDic = new Dictionary<string, MsgProcess>();

    protected List<Google.Protobuf.WellKnownTypes.Any> mCacheList = new List<Google.Protobuf.WellKnownTypes.Any>();

    public SocketMission () {}

    public virtual void init(string ip, int port)
    {
        mServerIP = ip;
        mServerPort = port;
        mSocketEngine = new SocketEngine(this);
    }

    public virtual void update()
    {
        if (null != mSocketEngine && mSocketEngine.isAlive)
        {
            handleData(mSocketEngine.getData());
        }   
    }

    public virtual void destroy()
    {
        if (mSocketEngine.isAlive)
        {
            mSocketEngine.disconnect();
        }
    }
    #region 消息处理
    protected void addMsgProcessFunc(string type, MsgProcess func)
    {
        // The prefix matches Any's type URL form, so a type name T is stored as
        // type.googleapis.com/T and matches the incoming TypeUrl.
        type = "type.googleapis.com/" + type;
        if (mMsgProcessDic.ContainsKey(type))
        {
            Debug.LogWarning("Process func with MsgType:" + type + " is already exist!");
            return;
        }
        mMsgProcessDic.Add(type, func);
    }
    #endregion

    private void startConnect()
    {
        mSocketEngine.connect(mServerIP, mServerPort);
    }

    /// <summary>
    /// 收取
    /// </summary>
    protected void handleData(MemoryStream ms)
    {
        // Null means no frame is waiting. Types without a handler are logged and skipped while the
        // rest of the wrap is still processed.
        if (null == ms)
            return;

        wrap w = wrap.Parser.ParseFrom(ms);

        for (int jj = 0; jj < w.Data.Count; jj++)
        {
            Google.Protobuf.WellKnownTypes.Any value = w.Data[jj];
            if (mMsgProcessDic.ContainsKey(value.TypeUrl))
            {
                mMsgProcessDic[value.TypeUrl](value);
            }
            else
            {
                UnityEngine.Debug.LogError("SocketMission -----> MsgType:" + value.TypeUrl + " is not handled!");
            }
        }
    }
    /// <summary>
    /// 发送
    /// </summary>
    protected void send(Google.Protobuf.WellKnownTypes.Any req)
    {
        // connect runs synchronously here and calls onConnectSuccess before returning, which sends
        // this cached request. If connecting fails, the request stays cached for the next
        // successful connect, and every send while down starts another attempt.
        if (mSocketEngine.isAlive == false)
        {
            this.mCacheList.Add(req);
            this.startConnect();
        }
        else
        {

            this.sendData(req);
        }
    }

    private void sendData(Google.Protobuf.WellKnownTypes.Any req)
    {
        wrap w = new wrap();

        w.Data.Add(req);

        MemoryStream ms = new MemoryStream();
        Google.Protobuf.CodedOutputStream cs = new Google.Protobuf.CodedOutputStream(ms);

        w.WriteTo(cs);
        // Flush moves the coded output into ms before it is queued; SocketEngine later reads it
        // with ToArray, so the stream position does not matter.
        cs.Flush();
        mSocketEngine.send(ms);
    }
    public virtual void onConnectSuccess()
    {
        UnityEngine.Debug.Log("onConnectSuccess");

        for (int i = 0; i < this.mCacheList.Count; i++)
        {
            this.sendData(this.mCacheList[i]);
        }
        this.mCacheList.Clear();
    }
    /// <summary>
    /// 连接失败
    /// </summary>
    public virtual void onConnectFailed()
    {
        UnityEngine.Debug.Log("onConnectFailed");
        Singleton<GuideHallManger>.Instance.saveJsonDat();
    }
    /// <summary>
    /// 断开连接
    /// </summary>
    public virtual void onDisconnected()
    {
        UnityEngine.Debug.Log("onDisconnected");
    }
}
