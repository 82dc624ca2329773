/*
 * Tracks pending guide steps as keys in a dictionary kept as JSON in PlayerPrefs under
 * "GuideStringThree". A step counts as pending while its key is present, which isFrist checks.
 * GetJsonData loads the dictionary or seeds it with every step on first run. delete and OnDisable
 * write it back through saveJsonDat. Call initJsonDat before any query, since an empty dictionary
 * reports every step as done.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using UnityEngine.EventSystems;
public class GuideHallManger : Singleton<GuideHallManger>
{
	List<GameObject> listenButton = new List<GameObject>();

	Dictionary<string, int> hallButtonList = new Dictionary<string, int>();

	void Awake()
	{
	}
	public void initJsonDat()
	{
		GetJsonData();
		// Once FreeMatchBty is done, the home steps are rebuilt: they are re-added if HomeMatchBty
		// is still pending, otherwise the list is emptied.
		if (!isFrist("FreeMatchBty"))
		{
			cancelGuide(false);
		}
	}
	public void cancelGuide(bool isHome = false)
	{
		if (isHome)
		{
			delete("HomeTypeBty");
			delete("HomeRoleBty");
			delete("HomeMatchBty");
		}
		else
		{
			if (isFrist("HomeMatchBty"))
			{
				// Clear drops every key, so only these three home steps remain pending.
				hallButtonList.Clear();
				hallButtonList.Add("HomeTypeBty", 0);
				hallButtonList.Add("HomeRoleBty", 0);
				hallButtonList.Add("HomeMatchBty", 0);
			}
			else
			{
				hallButtonList.Clear();
			}
			saveJsonDat();
		}
	}
	void onSelected(GameObject obj)
	{
	}
	public bool isFrist(string key = null)
	{ 
		// Only key presence matters; the stored int is never read.
		if (hallButtonList.ContainsKey(key))
		{
			return true;
		}
		return false;
	}

	public void delete(string key)
	{
		if (hallButtonList.ContainsKey(key))
		{
			hallButtonList.Remove(key);
		}
		else
		{
		}
		saveJsonDat();
	}

	void Update()
	{
		
	}
	public void OnDisable()
	{
		saveJsonDat();
	}
	public void GetJsonData()
	{
		string tmp_jsonTxt = PlayerPrefs.GetString("GuideStringThree", "");
		// An empty string is the GetString fallback for a missing key, so the first run seeds
		// defaults and stores them right away.
		if (string.IsNullOrEmpty(tmp_jsonTxt))
		{
			tmp_jsonTxt = "{\"hallButton\":{\"hallButton\":{\"CreateRole\":0,\"FreeStartBty\":0,\"FreeRoleBty\":0,\"FreeCardPackageBtyield\":0,\"FreeMatchBty\":0,\"HomeStartBty\":0,\"HomeTypeBty\":0,\"HomeRoleBty\":0,\"HomeMatchBty\":0,\"DickButton\":0,\"Work\":0,\"PayToll\":0,\"CardRespose\":0,\"LogicGuideGame\":0,\"FristBuyCardPackage\":0}}}";
			PlayerPrefs.SetString("GuideStringThree", tmp_jsonTxt);
			ListModel litJsonToData = JsonMapper.ToObject<ListModel>(tmp_jsonTxt);
			// The doubled "hallButton" nesting matches what saveJsonDat writes, so a load after a
			// save finds the same layout.
			hallButtonList = litJsonToData.hallButton["hallButton"];
		}
		else
		{
			ListModel litJsonToData = JsonMapper.ToObject<ListModel>(tmp_jsonTxt);
			hallButtonList = litJsonToData.hallButton["hallButton"];
		}
		// When LogicGuideGame is already done, Work is removed as well, and delete saves the
		// result.
		if (!isFrist("LogicGuideGame"))
		{
			delete("Work");
		}
		Debug.Log(tmp_jsonTxt);
	}
	public void saveJsonDat()
	{
		ListModel model = new ListModel();//实例化一个对类的List对象
		{
			model.hallButton["hallButton"] = hallButtonList;
		}
		string jsonString = JsonMapper.ToJson(model);
		PlayerPrefs.SetString("GuideStringThree", jsonString);
	}
}
public class ListModel
{
	/// <summary>
	/// Two-level map, so LitJson writes {"hallButton":{"hallButton":{step:0,...}}}.
	/// </summary>
	public Dictionary<string, Dictionary<string,int>> hallButton = new Dictionary<string,Dictionary<string,int>>();
}
public class Model
{
}
