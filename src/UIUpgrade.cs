/*
 * Downloads an update package into a temporary file and resumes a partial download if one exists.
 * It then moves the file to a fixed path and asks the native side to install it. startUpdate names
 * the temporary file and starts the downloadApk coroutine, which reads one chunk per frame and
 * updates mProgress and the speed text. Update copies those values into the slider and labels
 * every frame.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Net;
using System;
using UnityEngine.UI;

public class UIUpgrade : MonoBehaviour
{
    private float mTotalLength;
    private float mProgress;

    private Slider mSlider;
    private Text mText;
    private Text mPercentText;
    private Text mVersionText;

    string mPrompot = string.Empty;

    private string mTempFileName = string.Empty;
    private string mSaveFileName = string.Empty;

    void Awake()
    {
        mSaveFileName = Application.persistentDataPath + "/monopoly.apk";

        mSlider = transform.Find("Slider").GetComponent<Slider> ();
        mText = transform.Find("Text").GetComponent<Text>();
        mPercentText = transform.Find("Slider/Handle Slide Area/Text").GetComponent<Text>();

        mVersionText = transform.Find("VersionText").GetComponent<Text>();
        mVersionText.text = "当前版本：" + Application.version;
    }

    public void startUpdate(string url)
    {
        // Example: a URL ending in game.apk gives a temporary file named gamedownloading.srt, so
        // the same URL resumes the same file.
        mTempFileName = Application.persistentDataPath + "/" + Path.GetFileNameWithoutExtension(url) + "downloading.srt";

        if (File.Exists(mSaveFileName))
        {
            // Clears the previous package so that the later MoveTo, which fails when the
            // destination exists, can succeed.
            File.Delete(mSaveFileName);
        }

        StartCoroutine(downloadApk(url));
    }

    void Update ()
    {
        mSlider.value = mProgress*0.01f;
        mPercentText.text = Mathf.CeilToInt (mProgress) + "%";
        mText.text = "正在下载更新包，请稍候: " + mPrompot;
	}
    IEnumerator downloadApk(string url)
    {
        FileStream fs = null;
        long position = 0;

        if (File.Exists(mTempFileName))
        {
            fs = File.OpenWrite(mTempFileName);
            position = fs.Length;
            // OpenWrite starts at offset zero, so seeking by the length from there places new
            // bytes after the existing ones.
            fs.Seek(position, SeekOrigin.Current);
        }
        else
        {
            fs = new FileStream(mTempFileName, FileMode.Create);
            position = 0;
        }
        
        //打开网络连接
        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
        if (position > 0)
        {
            webRequest.AddRange((int)position);
        }

        webRequest.Timeout = 10000;


        WebResponse res = webRequest.GetResponse();
        Stream ns = res.GetResponseStream();
        // A server that ignores the range sends the whole package, which is written from the start.
        if (position > 0 && ((HttpWebResponse)res).StatusCode != HttpStatusCode.PartialContent)
        {
            position = 0;
            fs.SetLength(0);
        }

        // For a ranged reply, ContentLength counts only the remaining bytes. For example, 40 MB on
        // disk plus 60 MB remaining gives a 100 MB total.
        mTotalLength = res.ContentLength + position;
        int len = 0x40000;
        byte[] nbytes = new byte[len];
        int nReadSize = 0;
        nReadSize = ns.Read(nbytes, 0, len);
        long time = DateTime.Now.Ticks;
        int readPerSecond = 0;
        // Ends once a read returns no bytes. Each pass writes at most one 256 KB chunk and then
        // yields a frame.
        while (nReadSize > 0 || fs.Length < mTotalLength)
        {
            if (nReadSize == 0)
            {
                break;
            }
            fs.Write(nbytes, 0, nReadSize);
            nReadSize = ns.Read(nbytes, 0, len);

            double downloadLength = fs.Length*1.0/1024/1024;
            float totalLength = mTotalLength*1.0f/1024/1024;

            long now = DateTime.Now.Ticks;
            long diff = now - time;

            readPerSecond += nReadSize;

            // DateTime ticks are 100 ns, so 10,000,000 ticks is one second, and the speed text
            // updates about once a second.
            if (diff > 10000000L)
            {
                mPrompot = string.Format(" {0:F}KB/s", readPerSecond/1024);
                time = now;
                readPerSecond = 0;
            }
            // Example: 25 MB of 100 MB gives 25, which Update shows as 25%.
            mProgress = (float)downloadLength*100/totalLength;

          
            yield return false;
        }
        ns.Close();
        fs.Close();
        FileInfo fi = new FileInfo(mTempFileName);
        fi.MoveTo(mSaveFileName);

        File.Delete(mTempFileName);
        mTempFileName = string.Empty;

        Singleton<NativeInterface>.Instance.installApk(mSaveFileName); 

    }
}
