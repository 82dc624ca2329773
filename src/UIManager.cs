/*
 * Opens and closes UI prefabs by name under one of two canvases that globalInit finds. Each open
 * instance is kept in a dictionary, so a name maps to at most one object. openUI loads and
 * instantiates a prefab only the first time a name is opened; later calls return the existing
 * object. close destroys the object and frees the name. Helper methods map logic types to prefab
 * paths, set up message boxes on the secondary canvas, and format money amounts.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Monopoly;

public class UIManager : Singleton<UIManager>
{
#region publicDef
	public enum Level
	{
		Normal = 0,
		Secondary,
        Count
	};
	// UIRoot
	GameObject mUIRoot = null;
	/// <summary>
	/// This list is indexed by Level: Normal uses the first canvas and Secondary the second, so the
	/// order of the Adds in globalInit matters.
	/// </summary>
	List<Transform> mUIRoots = new List<Transform>();

	Dictionary<string, GameObject> mOpenedUI = new Dictionary<string, GameObject>();
#endregion

#region public

	public UIManager() {}

	/// <functionintroduce>
	/// 获取UIRoot的引用
	/// </functionintroduce>
	public void globalInit()
	{
        mUIRoots.Add(GameObject.Find("Main/UIRoot/UI_Canvas").transform);
        mUIRoots.Add(GameObject.Find("Main/UIRoot/SecondaryCanvas").transform);
    }

	/// <functionintroduce>
	/// 打开UI
	/// </functionintroduce>
	public void open(LogicManager.LogicType type, string name)
	{
		string path = string.Empty;
		switch (type)
		{
		case LogicManager.LogicType.LT_LOADING:
			path = "UI/Prefab/UI_loading";
			break;
		case LogicManager.LogicType.LT_LOGON:
			path = "UI/Prefab/UI_Login_1";
			break;
		case LogicManager.LogicType.LT_HALL:
			path = "UI/Prefab/UI_Gamelobby";
			break;
        case LogicManager.LogicType.LT_GAME:
            path = "UI/Prefab/UI_Interface";
            break;
        case LogicManager.LogicType.LT_GUDIE:
            path = "UI/Prefab/UI_Interface_1";
            break;
		case LogicManager.LogicType.LT_HOMEGAEM:
			path = "UI/Prefab/UI_Interface";
			break;
		}

		// A logic type with no case above leaves the path empty, and nothing opens.
		if (path == string.Empty)
		{
			Debug.LogWarning("The named UI <" + name + "> cannot be open!");
			return;
		}
		openUI(name, path);
	}

	public void openWaitMsgBox(string msg, UIWaitMsg.OnClick cb = null)
	{
		GameObject go = openUI("WaitMsgBox", "UI/Prefab/MsgBox/UIWaitMsg", Level.Secondary);
		UIWaitMsg uiWaitMsg = go.GetComponent<UIWaitMsg>();
		// The component is added only when the prefab lacks one. A box that is already open keeps
		// its component and just gets the new message.
		if (uiWaitMsg == null)
		{
			uiWaitMsg = go.AddComponent<UIWaitMsg>();
		}
		uiWaitMsg.setMsg(msg, cb);
	}

    public string moneyChange(long money)
    {
        string changeMoney = string.Empty;
        long needChangeMoney = money;
        string needChangeMoney_Hundred_Million = string.Empty;
        string needChangeMoney_Ten_Thousand = string.Empty;
        // Amounts are shortened with the units 亿 (100,000,000) and 万 (10,000), and smaller
        // remainders are dropped. For example, 1,234,567,890 gives 12亿3456万, 56,789 gives 5万, and
        // 999 stays 999.
        if (needChangeMoney >= 100000000)     // money >= 1,0000,0000
        {
            needChangeMoney_Hundred_Million = (needChangeMoney / 100000000) + "亿";
            needChangeMoney %= 100000000;
            if (needChangeMoney >= 10000)
            {
                needChangeMoney_Ten_Thousand = (needChangeMoney / 10000) + "万";
                needChangeMoney %= 1000000;
                changeMoney = needChangeMoney_Hundred_Million + needChangeMoney_Ten_Thousand;

            }
            else
            {
                changeMoney = needChangeMoney_Hundred_Million;
            }
        }
        else if (needChangeMoney >= 10000)      // 1,0000 <= money < 1,0000,0000
        {
            needChangeMoney_Ten_Thousand = (needChangeMoney / 10000) + "万";
            needChangeMoney %= 10000;
            changeMoney = needChangeMoney_Ten_Thousand;
        }
        else
        {
            changeMoney = needChangeMoney.ToString();
        }

        return changeMoney;
    }


	public void closeWaitMsgBox()
	{
        close("WaitMsgBox");
	}

	public void openCommonMsg(string name, UIComomMsg.Type type, string msg, UIComomMsg.OnClick okCallback, UIComomMsg.OnClick cancelback)
	{
		GameObject go = openUI(name, "UI/Prefab/MsgBox/UIComom", Level.Secondary);
		// Reopening a box that is already open reuses its UIComomMsg with the new text and callbacks.
		UIComomMsg uiComomMsg = go.GetComponent<UIComomMsg>();
		if (uiComomMsg == null)
		{
			uiComomMsg = go.AddComponent<UIComomMsg>();
		}
		uiComomMsg.setComMsg(name, msg, type, okCallback,cancelback);
	}

	public void closeCommomMsgBox(string name)
	{
		close(name);
	}

	public T openUI<T>(string name, string path, Level l = Level.Normal)
	{
		GameObject go = openUI(name,path, l);
		// GetComponent returns null when the object has no T, so callers get null rather than an
		// error.
		T ret = go.GetComponent<T>();
		return ret;
	}

	public GameObject openUI(string name, string path, Level l = Level.Normal)
	{
		GameObject ret = null;

		if (mOpenedUI.ContainsKey(name))
		{
			ret = mOpenedUI[name];
		}
		else
		{
			GameObject uiPrefab = ResourceManager.Instance.load(path);
			GameObject go = UnityEngine.Object.Instantiate(uiPrefab);
			RectTransform g = go.GetComponent<RectTransform>();
			// The RectTransform layout is saved before reparenting and restored afterward, so the
			// prefab keeps its offsets and position under the new canvas.
			Vector2 offsetMax = g.offsetMax;
			Vector2 offsetMin = g.offsetMin;
			Vector3 anchoredPosition3D = g.anchoredPosition3D;
			mOpenedUI.Add(name, go);
            go.transform.parent = mUIRoots[(int)l];
            go.transform.localScale = Vector3.one;
			g.anchoredPosition3D = anchoredPosition3D;
			g.offsetMin = offsetMin;
			g.offsetMax = offsetMax;
			ret = go;
		}
		return ret;
	}

	public void close(string name)
	{
		if (mOpenedUI.ContainsKey(name))
		{
			// Closing a name that is not open does nothing.
			GameObject.Destroy(mOpenedUI[name]);
			mOpenedUI.Remove(name);
		}
	}
	#endregion
}
