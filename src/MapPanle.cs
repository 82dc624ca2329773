/*
 * Runs the map-selection screen. Awake builds one scroll item per map from the hall's list and
 * registers it with the EnhanceScrollView. Items report back through MapSave, which fills the
 * name, player-count and description labels and remembers the item. OnEnable refocuses that item,
 * onCloseMap opens the role screen with the map id as text, and Return or Back goes to the hall.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MapPanle : MonoBehaviour, KeyInputListener
{

    private Transform mAvatar;
    private Button BtyReturn;
    private Text Text_pattern;
    private Text Text_playnum;
    private Text Text_Describe;
    LogicHall mHall;
    EnhanceScrollView mEsv;
    MyUGUIEnhanceItem mei;
    HallPanle mHP;
    GameObject mCurrentSelectMap;

    void Awake()
    {
        mHall = (LogicHall)Singleton<LogicManager>.Instance.getCurrent();

        mAvatar = transform.Find("Image_MapBG/Avatar").GetComponent<Transform>();
        mEsv = mAvatar.GetComponent<EnhanceScrollView>();
        BtyReturn = transform.Find("BtyReturn").GetComponent<Button>();
        BtyReturn.onClick.AddListener(onReturnHall);
        Text_pattern = transform.Find("Text_pattern").GetComponent<Text>();
        Text_playnum = transform.Find("Text_playnum").GetComponent<Text>();
        Text_Describe = transform.Find("Text_Describe").GetComponent<Text>();

        // Each map gets a RawImage prefab under the scroll view, at scale one and the content's
        // origin, with a MapUGUIMessage added to the view's item list.
        for (int i = 0; i < mHall.getMapList().Count; i++)
        {
            //set item
            GameObject go = GameObject.Instantiate(Resources.Load("UI/Prefab/RawImage") as GameObject);
            go.transform.parent = mAvatar.transform;
            go.transform.localScale = Vector3.one;
            RectTransform rt = go.GetComponent<RectTransform>();
            rt.anchoredPosition3D = new Vector3(0, 0, 0);

            MapUGUIMessage mei = rt.gameObject.AddComponent<MapUGUIMessage>();
            mei.SetData(this, mHall.getMapList()[i]);
            mEsv.listEnhanceItems.Add(mei);
        }
    }

    public void MapSave(Monopoly.MapBriefInfo data,GameObject go)
    {
        mCurrentSelectMap = go;
        Text_pattern.text = data.MapName;
        Text_playnum.text = data.PlayerCount + "";
        Text_Describe.text = data.MapDesc;
    }

    void onReturnHall()
    {
        mHP.openUI(HallPanle.Type.Hall, null);
    }

    public void setData(HallPanle hp)
    {
        mHP = hp;
    }

    public void onCloseMap(int id)
    {
        // The id is passed on as a string, for example map 3 becomes "3".
        mHP.openUI(HallPanle.Type.Role, id+"");
    }

    void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
        // The last selected map regains focus on return; before any selection nothing is focused.
        if (mCurrentSelectMap != null)
        {
            EventSystem.current.SetSelectedGameObject(mCurrentSelectMap);
        }
    }

    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
    }

    /// KeyInputListener implementation - BEGIN
    public bool keyPressed(Key key)
    {
        return false;
    }

    public bool keyReleased(Key key)
    {
        if (key == Key.Back)
        {
            mHP.openUI(HallPanle.Type.Hall, null);

            return true;
        }
        return false;
    }
    /// KeyInputListener implementation - END
}
