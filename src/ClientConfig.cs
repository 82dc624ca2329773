/*
 * Loads two startup files from the streaming assets folder in coroutines that Main runs. One is an
 * XML file with the server address and port, and the other is a JSON list of tip strings.
 * GlobalInit starts both loads, and each load sets its own done flag when it finishes parsing.
 * isDone is true only once both flags are set, and Main polls it before it sets up the other
 * managers. When the path holds a scheme, as on Android, the file is fetched through WWW;
 * otherwise it is read straight from disk.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class ClientConfig : Singleton<ClientConfig>
{
	[XmlType("Config")]
	public class Config
	{
		[XmlElement("ip")]
		public string ServerIP { get; set; }

		[XmlElement("port")]
		public int Port { get; set; }
	}

	public Config config;
	bool mConfigDone = false;
	bool mTipsDone = false;

	public static string AppName = System.String.Empty;
	public static bool DebugMode = true;
    public static string Channel = "dangbeiTest";
	public static string DeviceID = "DeviceID";

    public static string UmengEventEnterFreedomModeCount = "EnterFreedomModeCount";
    public static string UmengEventEnterHomeModeCount = "EnterHomeModeCount";
    public static string UmengEventFreedomModeSelect = "FreedomModeSelect";
    public static string UmengEventHomeModeSelect = "HomeModeSelect";

	public string UpdateFileName = "monopolyFile.txt";
	public string ServerFileBaseURL = System.String.Empty;
    public static bool NoUITest = false;    // 是否跳过登录界面

	List<string> mTipsList = new List<string>();

	public void GlobalInit()
	{
		Main.Instance.StartInnerCoroutine(loadConfig());
		Main.Instance.StartInnerCoroutine(loadWarmTipsConfig());
	}

	public bool isDone()
	{
		return mConfigDone && mTipsDone;
	}


	IEnumerator loadWarmTipsConfig()
	{
		string url = Application.streamingAssetsPath + "/warmtips.json";
		string data = string.Empty;

		if (url.Contains("://"))
		{
			WWW www = new WWW(url);
			yield return www;
			if (www.isDone)
			{
				// Decoding starts after the first three bytes, which assumes the file begins with
				// a three-byte UTF-8 byte order mark. The disk branch below reads the whole text.
				data = System.Text.Encoding.UTF8.GetString(www.bytes, 3, www.bytes.Length - 3);
			}
		}
		else
		{
			data = File.ReadAllText(url);
		}

		JsonData jd = JsonMapper.ToObject(data);
		JsonData tips = jd["warmtips"];
		for (int i = 0; i < tips.Count; ++i)
		{
			mTipsList.Add((string)tips[i]["desc"]);
		}
		mTipsDone = true;
	}

	public string getTips()
	{
		if (mTipsList.Count <= 0)
			return string.Empty;
		// Random.Range with int arguments excludes its upper bound, so with 3 tips the index is 0,
		// 1 or 2.
		int index = UnityEngine.Random.Range(0, mTipsList.Count);
		return mTipsList[index];
	}

	IEnumerator loadConfig()
	{
		string url = Application.streamingAssetsPath + "/Config.xml";
		string data = string.Empty;

		if (url.Contains("://"))
		{
			WWW www = new WWW(url);
			yield return www;
			if (www.isDone)
			{
				data = www.text;
			}
		}
		else
		{
			data = File.ReadAllText(url);
		}

		{ // get config.
			XmlSerializer xs = new XmlSerializer(typeof(Config));
			using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data)))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				// With no resolver, external entities or DTDs that the XML refers to are not
				// fetched while it is deserialized.
				settings.XmlResolver = null;
				using (XmlReader reader = XmlReader.Create(ms, settings))
				{
					config = (Config)xs.Deserialize(reader);
				}
			}
		}

		mConfigDone = true;
	}
}
