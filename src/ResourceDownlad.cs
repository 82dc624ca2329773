/*
 * Downloads files on a background thread that polls a lock-guarded queue and starts one WebClient
 * transfer per dequeued task. initialise starts the thread, addTask enqueues work from any thread,
 * and destroy aborts the thread. Progress text and finished file names reach the two callbacks set
 * by addCallback, from handlers that read the shared current-file name and stopwatch.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using System.Diagnostics;

/// <summary>
/// Queues file downloads and runs them from one background thread. Progress reaches the callbacks
/// through WebClient's progress events, completion through its completed event.
/// </summary>
public class ResourceDownlad
{
    public class Param
    {
        /// <summary>
        /// This is the local path the file is written to, and it is also the name passed back
        /// through the completion callback.
        /// </summary>
        public String FileName;
        public String FileUrl;
        public Param(string name, string url)
        {
            FileName = name;
            FileUrl = url;
        }
    }
    private Thread mThread = null;
    private Action<string> mCallback = null;
    private Action<string> mUpdateCallback = null;
    private Stopwatch mStopwatch = new Stopwatch();

    /// <summary>
    /// Set each time a task is dequeued. The event handlers read it, so they report the most
    /// recently started file.
    /// </summary>
    private String mCurrentDownFile = String.Empty;
    private static readonly object mLock = new object();
    /// <summary>
    /// Static, so every instance shares one queue and one lock.
    /// </summary>
    private static Queue<Param> mTasks = new Queue<Param>();

    public ResourceDownlad()
    {
    }

    public void initialise()
    {
        mThread = new Thread(process);
        mThread.IsBackground = true;
        mThread.Start();
    }

    public void addCallback(Action<string> func,Action<string> update)
    {
        mCallback = func;
        mUpdateCallback = update;
    }

    public void addTask(Param param)
    {

        lock (mLock)
        {
            mTasks.Enqueue(param);
        }
        
    }

    private void process()
    {

        while (true)
        {
            lock (mLock)
            {
                // addTask waits while the lock is held over the dequeue and the start of the
                // transfer.
                if (mTasks.Count > 0)
                {
                    Param param = mTasks.Dequeue();
                    mCurrentDownFile = param.FileName;
                    string url = param.FileUrl;
                    try
                    {
                        using (WebClient wc = new WebClient())
                        {
                            mStopwatch.Start();
                            wc.DownloadProgressChanged += progressChanged;
                            wc.DownloadFileCompleted += downloadCompleted;
                            // Returns without waiting for the transfer; progress and completion
                            // arrive through the handlers attached above.
                            wc.DownloadFileAsync(new Uri(url),mCurrentDownFile);
                            if (mUpdateCallback != null)
                            {
                                mUpdateCallback("开始下载文件：" + mCurrentDownFile);
                            }
                            
                        }
                    }
                    catch (Exception e)
                    {
                        UnityEngine.Debug.LogError(e.Message);
                        if (mCallback != null)
                        {
                            mCallback(mCurrentDownFile);
                        }
                    }

                }
            }


            // Sleeps 1 ms per pass so that an empty queue does not spin the thread continuously.
            Thread.Sleep(1);
        }
        
    }

    void progressChanged(System.Object sender, DownloadProgressChangedEventArgs e)
    {
        // Speed is bytes received divided by 1024 and by elapsed seconds: 512000 bytes after 2 s
        // gives "250.00 kb/s".
        String str = string.Format("正在下载文件：" + mCurrentDownFile + "  下载速度：{0} kb/s", (e.BytesReceived / 1024d / mStopwatch.Elapsed.TotalSeconds).ToString("0.00"));
        if (mUpdateCallback != null)
        {
            mUpdateCallback(str);
        }
    }

    /// <summary>
    /// A download that finished or failed is reported, so the update waiting for its file goes on.
    /// The reset makes the next file's speed start from zero.
    /// </summary>
    void downloadCompleted(System.Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
        if (e.Error != null)
        {
            UnityEngine.Debug.LogError(e.Error.Message);
        }
        mStopwatch.Reset();
        if (mCallback != null)
        {
            mCallback(mCurrentDownFile);
        }
    }

    /// <summary>
    /// Requires initialise to have run first; otherwise mThread is null.
    /// </summary>
    public void destroy()
    {
        mThread.Abort();
    }

}
