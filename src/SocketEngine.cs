/*
 * Carries messages over one TCP connection, prefixing each outgoing body with a 4-byte length and
 * splitting the incoming byte stream back into bodies. connect resolves the host, runs the
 * blocking connect on a helper thread while polling for it, then makes the socket non-blocking and
 * starts ThreadRecv, which both receives and drains the send queue. Other threads only enqueue
 * through send and dequeue through getData, and each queue has its own lock. Socket errors and bad
 * frame lengths go through processException, which closes the socket, resets state and calls
 * ISocketInterface.onDisconnected.
 */
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using UnityEngine;

public class SocketEngine
{
    private Socket mSocket;

    /// <summary>
    /// One-byte arrays used only as monitor objects: mReadLock guards mReadList and mSendLock
    /// guards mSendList across the caller and receive threads.
    /// </summary>
    private byte[] mReadLock = new byte[1];
    private byte[] mSendLock = new byte[1];

    /// <summary>
    /// Written by the connect thread and set by connect() once the socket is connected; read by the
    /// connect wait loop and ThreadRecv, so it must be volatile; clearing it stops the receive loop.
    /// </summary>
    private volatile bool m_bConnected = false;

    /// <summary>
    /// mReceiveBuf holds mReceiveSize unparsed bytes starting at mOffset; mCurrentDataLength is the
    /// body length of a frame whose 4-byte header has been consumed, or 0 while a header is
    /// awaited.
    /// </summary>
    private byte[] mReceiveBuf = null;
    private int mReceiveSize = 0;
    private int mOffset = 0;
    private int mCurrentDataLength = 0;
    /// <summary>
    /// Outgoing message bodies queued by send; ThreadRecv takes them one at a time and adds the
    /// length prefix.
    /// </summary>
    private LinkedList<MemoryStream> mSendList = null;
    /// <summary>
    /// Complete incoming frame bodies, oldest first, handed out by getData.
    /// </summary>
    private LinkedList<MemoryStream> mReadList = null;
    private ISocketInterface mInterface = null;

    private Thread mThread;

    //构造函数
    public SocketEngine(ISocketInterface si)
    {
        mInterface = si;
    }

    public bool isAlive
    {
        get
        {
            return null != mSocket && mSocket.Connected;
        }
    }

    //连接服务器
    public bool connect(string ip, int port)
    {
        // An open connection is kept, so repeated calls do not reconnect.
        if (isAlive)
            return true;

        Debug.Log("connect ip=" + ip + "  port=" + port);

        Thread thread = null;

        try
        {
            m_bConnected = false;

            //创建套接字
            mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            mSocket.NoDelay = true;
            mSocket.ExclusiveAddressUse = false;
            mSocket.LingerState = new LingerOption(true, 1);
            
            IPAddress hostadd;
            // A literal IP is used directly; otherwise DNS runs on the calling thread. If no IPv4
            // address is found, hostadd is null, the IPEndPoint constructor throws, and the catch
            // reports failure.
            if (!IPAddress.TryParse(ip, out hostadd))
            {
                IPHostEntry host = Dns.GetHostEntry(ip);
                // When the host resolves to several addresses only the first IPv4 one is tried, as
                // the socket is IPv4.
                hostadd = System.Array.Find(host.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork);
            }

            IPEndPoint ep = new IPEndPoint(hostadd, port);

            thread = new Thread(new ParameterizedThreadStart(threadConnect));
            thread.Start(ep);

            // Polls m_bConnected every 50 ms for up to 3000 Utility.GetTickCount units; the uint
            // subtraction stays correct if the counter wraps.
            uint tBegin = Utility.GetTickCount();
            while (Utility.GetTickCount() - tBegin < 3000)
            {
                if (m_bConnected)
                    break;

                Thread.Sleep(50);
            }

            // Success is judged on the socket itself rather than the flag.
            if (!mSocket.Connected)
            {
                closeSocket();

                m_bConnected = false;

                if (mInterface != null)
                {
                    mInterface.onConnectFailed();               
                }

                return false;
            }

            // Non-blocking receives let ThreadRecv also service the send queue on each pass; the
            // WouldBlock error it handles below comes from this mode.
            mSocket.Blocking = false;
            m_bConnected = true;

            // Buffers and queues are set before ThreadRecv starts and before onConnectSuccess,
            // which may call send at once and needs mSendList.
            mReceiveSize = 0;
            mOffset = 0;
            mCurrentDataLength = 0;
            // The buffer size also caps a frame's body, since readBuff rejects longer lengths.
            mReceiveBuf = new byte[8 * 1024];
            mSendList = new LinkedList<MemoryStream>();
            mReadList = new LinkedList<MemoryStream>();
            
            mThread = new Thread(ThreadRecv);
            mThread.Start();    
            
            if(mInterface != null)
            {
                mInterface.onConnectSuccess();
            }    

            return true;    
        }

        catch (System.Exception e)
        {
            closeSocket();
            if (mInterface != null)
            {
                mInterface.onConnectFailed();
            }            
            return false;
        }
    }

    //断开连接
    public void disconnect()
    {
        // Only an alive connection is torn down; the receive thread and socket are closed before
        // the queues are cleared.
        if(isAlive)
        {
            closeSocket();

            m_bConnected = false;

            uninitialise();

            if (mInterface != null)
                mInterface.onDisconnected();
        }
    }

    /// <summary>
    /// Data is dropped without notice when not connected; otherwise the stream is held until
    /// ThreadRecv reads it with ToArray, so its contents should not change after this call.
    /// </summary>
    public void send(MemoryStream data)
    {
        if(!isAlive)
        {
            return;
        }

        Monitor.Enter(mSendLock);
        mSendList.AddLast(data);
        Monitor.Exit(mSendLock);
    }

    /// <summary>
    /// Returns the oldest complete frame body, or null when not connected or nothing is queued; one
    /// frame per call.
    /// </summary>
    public MemoryStream getData()
    {
        if(!isAlive)
        {
            return null;
        }

        MemoryStream ret = null;


        Monitor.Enter(mReadLock);
        if(mReadList.Count>0)
        {
            LinkedListNode<MemoryStream> node = mReadList.First;
            mReadList.RemoveFirst();

            ret = node.Value;
        }
        Monitor.Exit(mReadLock);

        return ret;
    }
    
    /// <summary>
    /// Writes sendData from byte sent on and advances sent; true once every byte is written. A send
    /// that would block writes nothing and leaves the rest for a later call.
    /// </summary>
    private bool Send(Socket socket, byte[] sendData, ref int sent)
    {
        try
        {
            sent += socket.Send(sendData, sent, sendData.Length - sent, SocketFlags.None);
            return sent == sendData.Length;
        }
        catch (SocketException se)
        {
            if (se.SocketErrorCode != SocketError.WouldBlock)
            {
                processException(se.ErrorCode, se.Message);
            }
        }
        catch (System.ObjectDisposedException ode)
        {
            processException(-1, ode.Message);
        }

        return false;
    }


    /// <summary>
    /// Writes raw bytes from the calling thread with no length prefix; any SocketException or
    /// ObjectDisposedException goes to processException.
    /// </summary>
    public bool Send(byte[] sendData)
    {
        try
        {
            return mSocket.Send(sendData, SocketFlags.None) == sendData.Length;
        }
        catch (SocketException se)
        {
            processException(se.ErrorCode, se.Message);
        }
        catch (System.ObjectDisposedException ode)
        {
            processException(-1, ode.Message);
        }

        return false;
    }
    
    /// <summary>
    /// Runs on its own thread, alternating a receive attempt and a send step until m_bConnected is
    /// cleared or an error breaks the loop.
    /// </summary>
    public void ThreadRecv()
    {
        // The local copy keeps referring to this socket even after closeSocket nulls the field.
        Socket socket = this.mSocket;

        int received = 0;
        byte[] sendBuffer = null;
        int sent = 0;

        while (m_bConnected)
        {
            try
            {
                // Appends after the unparsed bytes, filling the rest of the buffer.
                int startIndex = this.mOffset + this.mReceiveSize;

                received = socket.Receive(this.mReceiveBuf, startIndex, this.mReceiveBuf.Length - startIndex, SocketFlags.None);
            }
            catch (SocketException se)
            {
                // TimedOut and WouldBlock mean no data yet and are not treated as a disconnect.
                if (se.SocketErrorCode == SocketError.TimedOut || se.SocketErrorCode == SocketError.WouldBlock)
                {
                    received = 0;
                }
                else
                {
                    received = 0;
                    processException(se.ErrorCode, se.Message);
                    break;
                }
            }
            catch (System.ObjectDisposedException ode)
            {
                received = 0;
                processException(-1, ode.Message);
                break;
            }

            if (received > 0)
            {
                mReceiveSize += received;
                // readBuff returns false only after a bad length, when processException has
                // already cleared m_bConnected and the queues.
                if(!readBuff(mReceiveBuf))
                {
                    break;
                }
            }

            // A frame whose send returned a short count or would block is continued here on the
            // next pass, from its first unsent byte; the next message waits until it is done.
            if (sendBuffer != null)
            {
                if (this.Send(socket, sendBuffer, ref sent))
                {
                    sendBuffer = null;
                }
            }

            // Only one frame is in flight: a new message is dequeued only when no partial frame is
            // pending. Example: a 10-byte body becomes a 14-byte frame whose first 4 bytes hold 10
            // in BitConverter's machine byte order, the same order readBuff uses.
            lock (mSendLock)
            {
                if (sendBuffer == null && mSendList.Count > 0)
                {
                    LinkedListNode<MemoryStream> node = mSendList.First;
                    MemoryStream tSend = node.Value;
                    mSendList.RemoveFirst();

                    byte[] body = tSend.ToArray();

                    sendBuffer = new byte[4 + body.Length];
                    System.BitConverter.GetBytes(body.Length).CopyTo(sendBuffer, 0);
                    body.CopyTo(sendBuffer, 4);
                    sent = 0;

                    if (this.Send(socket, sendBuffer, ref sent))
                    {
                        sendBuffer = null;
                    }
                }
            }

            // Keeps the non-blocking loop from spinning the CPU.
            Thread.Sleep(1);
        }
    }

    /// <summary>
    /// Each pass either consumes a 4-byte header or, once the whole body is present, copies it out.
    /// Example: 10 bytes arrive holding a header of 10 and 6 body bytes. The header sets
    /// mCurrentDataLength to 10, mOffset to 4 and mReceiveSize to 6, and the loop stops. When 4
    /// more bytes arrive, the body is queued, mOffset becomes 14 and mReceiveSize 0.
    /// </summary>
    private bool readBuff(byte[] buff)
    {
        while(mReceiveSize>0)
        {
            if(0 == mCurrentDataLength)
            {
                if(this.mReceiveSize>=4)
                {
                    int dataLength = System.BitConverter.ToInt32(buff, this.mOffset);
                    if (dataLength < 0 || dataLength > buff.Length)
                    {
                        processException(-1, "invalid packet length " + dataLength);
                        return false;
                    }

                    // A length of 0 leaves mCurrentDataLength at 0, so the next pass reads another
                    // header and that frame yields no packet.
                    this.mCurrentDataLength = dataLength;

                    this.mOffset += 4;
                    this.mReceiveSize -= 4;
                }
                else
                {
                    break;
                }
            }
            else
            {
                if (this.mCurrentDataLength > this.mReceiveSize)
                {
                    break;
                }

                byte[] packet = new byte[this.mCurrentDataLength];
                System.Array.Copy(buff, this.mOffset, packet, 0, this.mCurrentDataLength);
                MemoryStream ms = new MemoryStream(packet);

                this.mOffset += this.mCurrentDataLength;
                this.mReceiveSize -= this.mCurrentDataLength;
                this.mCurrentDataLength = 0;

                lock (mReadLock)
                {
                    mReadList.AddLast(ms);
                }
            }
        }

        // Once fewer than 128 free bytes remain after the unparsed data, that data is moved to the
        // start so later receives have room.
        int space = buff.Length - (this.mOffset + this.mReceiveSize);
        if (space < 128)
        {
            System.Array.Copy(buff, this.mOffset, buff, 0, this.mReceiveSize);
            this.mOffset = 0;
        }

        return true;
    }
    
    private void threadConnect(object obj)
    {
        try
        {            
	        mSocket.Connect((EndPoint)obj);   

            // Failures are only logged here; m_bConnected stays false, so connect waits out its
            // full poll and then reports failure.
            m_bConnected = mSocket.Connected;      
        }
        catch
        {
            Debug.Log("failed to connect[" + ((EndPoint)obj).ToString() + "]");
        }
    }

    /// <summary>
    /// Stops the receive thread before closing; errors from Abort are ignored, so the socket is
    /// still closed and the field nulled.
    /// </summary>
    private void closeSocket()
    {
        if(null != mSocket)
        {
            try
            {
                mThread.Abort();
            }
            catch(System.Exception e)
            {
            }
            finally
            {
                mSocket.Close();
                mSocket = null;
            }
        }
    }

    /// <summary>
    /// Clears both queues under their locks and drops the parse state, so a later connect starts
    /// fresh.
    /// </summary>
    private void uninitialise()
    {
        Monitor.Enter(mSendLock);
        mSendList.Clear();
        Monitor.Exit(mSendLock);

        Monitor.Enter(mReadLock);
        mReadList.Clear();
        Monitor.Exit(mReadLock);

        mReceiveSize = 0;
        mOffset = 0;
        mCurrentDataLength = 0;
        mReceiveBuf = null;
        mThread = null;
    }

    /// <summary>
    /// Common error path: close, mark disconnected, clear state and notify the listener; the
    /// cleanup sits in finally so it runs even if closing throws.
    /// </summary>
    private void processException(int code,string error)
    {
        try
        {
            closeSocket();
        }
        catch
        {
        }
        finally
        {
            m_bConnected = false;

            uninitialise();

            if (mInterface != null)
                mInterface.onDisconnected();
        }
    }
}
