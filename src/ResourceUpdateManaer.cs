/*
 * Brings the local resource folder in line with a server file list, and globalInit must create the
 * downloader before an update starts. When no local list exists, checkExtractResource first copies
 * the bundled list and its files into the data path. updateResrouce then fetches the server list,
 * compares each entry's MD5 with the local file, and downloads missing or mismatched files one at
 * a time, waiting for each. Downloader callbacks arrive on other threads, so the finished-file
 * list is locked, and mUpdateCallback fires when the pass ends.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;

public class ResourceUpdateManaer : Singleton<ResourceUpdateManaer>
{
    public delegate void UpdateCallback();
    private int mDownloadCount = 0;
    /// <summary>
    /// Holds the local paths the downloader has reported finished, whether the transfer succeeded
    /// or failed. Downloader threads write it while the coroutine polls it.
    /// </summary>
    private List<string> mDownloadList = new List<string>();
    private ResourceDownlad mResourceDownlad = null;
    private UpdateCallback mUpdateCallback = null;
    
    public void globalInit()
    {
        mResourceDownlad = new ResourceDownlad();
        mResourceDownlad.initialise();
        mResourceDownlad.addCallback(onDownloadComplete, onUpdateProgress);
    }

    public void setCallback(UpdateCallback cb)
    {
        mUpdateCallback = cb;
    }

    public void checkExtractResource()
    {
        // A local copy of the update list is taken as proof that extraction has already happened.
        bool isExists = Directory.Exists(Utility.DataPath) &&
            File.Exists(Utility.DataPath + Singleton<ClientConfig>.Instance.UpdateFileName);
        if (isExists)
        {
            Main.Instance.StartInnerCoroutine(updateResrouce());
        }
        else
        {
            Main.Instance.StartInnerCoroutine(extractResource());
        }
    }

    IEnumerator extractResource()
    {
        string dataPath = Utility.DataPath; 
        string resPath = Utility.AppContentPath; 
        // Extraction starts from an empty data folder, so anything already there is removed.
        if (Directory.Exists(dataPath))
        {
            Directory.Delete(dataPath, true);
        }
        Directory.CreateDirectory(dataPath);
        string fromFile = resPath + Singleton<ClientConfig>.Instance.UpdateFileName; 
        string toFile = dataPath + Singleton<ClientConfig>.Instance.UpdateFileName;
        if (File.Exists(toFile))
        {
            File.Delete(toFile);
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            WWW www = new WWW(fromFile);
            yield return www;
            if (www.isDone)
            {
                File.WriteAllBytes(toFile, www.bytes);
            }
            yield return 0;
        }
        else
        {
            File.Copy(fromFile, toFile);
        }
        // Each list line is "relative path|MD5". Only the path is used here, for both source and
        // target.
        var lines = File.ReadAllLines(toFile);
        foreach (var line in lines)
        {
            string[] data = line.Split('|');
            fromFile = resPath + data[0];
            toFile = dataPath + data[0];
            // Entries that resolve outside the data folder, such as "../x", are skipped.
            if (!isUnderDataPath(dataPath, toFile))
            {
                Debug.LogWarning("跳过文件:>" + data[0]);
                continue;
            }
            Debug.Log("正在解包文件:>" + fromFile);
            string dir = Path.GetDirectoryName(toFile);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www = new WWW(fromFile);
                yield return www;
                if (www.isDone)
                {
                    File.WriteAllBytes(toFile, www.bytes);
                }
                yield return 0;
            }
            else
            {
                if (File.Exists(toFile))
                {
                    File.Delete(toFile);
                }
                File.Copy(fromFile, toFile);
            }
            // Handling one file per frame spreads extraction across frames instead of one long
            // frame.
            yield return new WaitForEndOfFrame();
        }
        Debug.Log("解包完成");
        Main.Instance.StartInnerCoroutine(updateResrouce());

    }

    IEnumerator updateResrouce()
    {
        mDownloadList.Clear();
        mDownloadCount = 0;
        string dataPath = Utility.DataPath;
        string resPath = Utility.AppContentPath;

        string url = Singleton<ClientConfig>.Instance.ServerFileBaseURL;
        // A 14-digit timestamp appended as ?v= makes each URL distinct per pass, so caches do not
        // return stale copies.
        string random = DateTime.Now.ToString("yyyyMMddHHmmss");
        string listUrl = url + Singleton<ClientConfig>.Instance.UpdateFileName + "?v=" + random;
        Debug.Log("Load update " + listUrl);
        WWW www = new WWW(listUrl);
        yield return www;
        if (www.error != null)
        {
            updateFailed(listUrl);
            yield break;
        }
        if (!Directory.Exists(dataPath))
        {
            Directory.CreateDirectory(dataPath);
        }
        // The server list is saved before any file is checked, so later runs take the update path
        // in checkExtractResource.
        File.WriteAllBytes(dataPath + Singleton<ClientConfig>.Instance.UpdateFileName, www.bytes);
        string filetext = www.text;
        string[] lines = filetext.Split('\n');

        foreach (var line in lines)
        {
            
            if (string.IsNullOrEmpty(line))
            {
                continue;
            }
            string[] data = line.Split('|');
            // Trim strips the '\r' that splitting on '\n' leaves on lines with Windows endings.
            // The trimmed path is also the key the downloader reports back.
            string localFile = (dataPath + data[0]).Trim();
            if (!isUnderDataPath(dataPath, localFile))
            {
                Debug.LogWarning("跳过文件:" + data[0]);
                continue;
            }
            string path = Path.GetDirectoryName(localFile);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // A missing file is always fetched; an existing file is fetched only when its MD5
            // differs from the listed value.
            bool needUpdate = !File.Exists(localFile);
            if (!needUpdate)
            {
                string remoteMd5 = data[1].Trim();
                string localMd5 = Utility.md5file(localFile);
                needUpdate = !remoteMd5.Equals(localMd5);
                if (needUpdate)
                {
                    File.Delete(localFile);
                }
            }

            if (needUpdate)
            {
                string downloadURL = Singleton<ClientConfig>.Instance.ServerFileBaseURL + data[0] + "?v=" + random;
                Debug.Log("开始更新文件:" + data[0]);
                // The local path becomes the task's file name. The loop below waits one frame at a
                // time until that path appears in mDownloadList.
                download(downloadURL, localFile);
                while (!isDownladComplete(localFile))
                {
                    yield return new WaitForEndOfFrame();   
                }
            }
        }
        yield return new WaitForEndOfFrame(); 

        Debug.Log("更新完成");
        onUpdateProgress("更新完成!");
        if (mUpdateCallback != null)
        {
            mUpdateCallback();
        } 

    }

    /// <summary>
    /// Resolves both paths and requires the file to start with the root plus a separator. With root
    /// /data/res, /data/res/a.png passes, while /data/resX/a.png and /data/res/../b fail.
    /// </summary>
    private static bool isUnderDataPath(string dataPath, string file)
    {
        string root = Path.GetFullPath(Path.Combine(dataPath, "."));
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        return Path.GetFullPath(file).StartsWith(root, StringComparison.Ordinal);
    }

    bool isDownladComplete(string file)
    {
        lock (mDownloadList)
        {
            return mDownloadList.Contains(file);
        }
    }

    void download(String url, String file)
    {
        mDownloadCount++;
        ResourceDownlad.Param param = new ResourceDownlad.Param(file, url);
       
        mResourceDownlad.addTask(param);
    }

    /// <summary>
    /// Called from downloader threads after each finished or failed transfer, which releases the
    /// wait in updateResrouce.
    /// </summary>
    void onDownloadComplete(String file)
    {     
        lock (mDownloadList)
        {
            mDownloadList.Add(file);
        }
        onUpdateProgress("完成下载文件："+file);
    }

    void onUpdateProgress(string info)
    {
        int percent = mDownloadCount > 0 ? mDownloadList.Count * 100 / mDownloadCount : 100;
    }

    /// <summary>
    /// Only a failed server list reaches here, and the pass then ends without calling
    /// mUpdateCallback.
    /// </summary>
    void updateFailed(string file)
    {
        Debug.LogWarning("更新失败：---->>>>"+file);
        onUpdateProgress("更新失败：---->>>>" + file);
    }
}
