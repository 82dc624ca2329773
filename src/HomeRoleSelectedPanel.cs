/*
 * Drives the pre-match screen of a home game mode. Each time it is enabled it asks the hall logic
 * for role and card data, and on the HomeDefaultCard reply it builds one left/right-linked button
 * per role. setType then stores how many players pick (mTypeID) and unlocks the role buttons. Each
 * call to setButtonSele records one pick until that many role ids are collected, and then the
 * match button is enabled. OnMatch sends the map name, the picked ids and the card list to the
 * hall logic. BackHall destroys the built buttons and empties the lists so the next OnEnable
 * starts from nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class HomeRoleSelectedPanel : MonoBehaviour, KeyInputListener
{
    Transform mRoleContent;
    Transform mCardContent;
    GameObject mCurrentModel;

    Transform mModeParent;

    Button mBtyStart;
    Button mBtyBackHall;

    Text Text_Name;
    Text Text_Figure;
    Text Text_agian;
    Text mBtyMatchText;
    Text mBtyReturnText;
    Text mSelectNoticeText;
    Text mRoleDescText;
    Text mGameCount;
    LogicHall mHall;
    HallPanle mHp;

    String mModName;
    /// <summary>
    /// Index of the first role in a four-wide window; RoleSave slides it by one step whenever the
    /// focused role falls outside it.
    /// </summary>
    int mFirstShowRoleIndex;
    /// <summary>
    /// Number of players who pick roles. setType sets it, and it is compared with the pick count in
    /// setButtonSele and with the role count in OnMatch.
    /// </summary>
    int mTypeID;
    HomeRoleMessage mCurrentSelectedRole;
    Monopoly.RoleModelInfo mRoleData;
    Monopoly.ModelSkinInfo mSkinData;

    Monopoly.HomeRoleInfoAndCardInfoResponse mData;
    /// <summary>
    /// Every role button built in onHomeAllRoleAndCardList, kept for the whole selection so
    /// BackHall can destroy them and onchoice can compare against the first one.
    /// </summary>
    List<GameObject> mRoleList = new List<GameObject>();
    /// <summary>
    /// Role buttons still free to pick; setButtonSele removes each picked one, so mRoleList.Count
    /// minus this count is the number of picks made.
    /// </summary>
    List<GameObject> mBtyObj = new List<GameObject>();
    List<Monopoly.CardInfo> mCardInfo = new List<Monopoly.CardInfo>();
    /// <summary>
    /// Role ids in pick order: entry 0 is 1P's role, entry 1 is 2P's, and so on.
    /// </summary>
    List<int> mRoleModeID = new List<int>();
    GameObject mGuide;

    void Awake()
    {
        mHall = (LogicHall)Singleton<LogicManager>.Instance.getCurrent();

        mRoleContent = transform.Find("Prewar/Scroll_Role/Viewport/Content").GetComponent<Transform>();
        mCardContent = transform.Find("Prewar/Scroll_Card/Viewport/Content").GetComponent<Transform>();

        // Each card-type child gets a HomeTypeMessage with this panel and the number i + 2, so
        // child 0 carries 2, child 1 carries 3.
        for (int i = 0; i < mCardContent.transform.childCount; i++)
        {
            mCardContent.transform.GetChild(i).gameObject.AddComponent<HomeTypeMessage>();
            mCardContent.transform.GetChild(i).gameObject.GetComponent<HomeTypeMessage>().GetCurrentPanel(this, (i + 2));
        }

        mBtyStart = transform.Find("Prewar/Match/BtyMatch").GetComponent<Button>();
        // The match button stays disabled until setButtonSele has collected one role id per
        // player.
        mBtyStart.enabled = false;
        mBtyStart.onClick.AddListener(OnMatch);
        EventTriggerListener.Get(mBtyStart.gameObject).OnSelected += onchoice;

        mBtyBackHall = transform.Find("Prewar/Return/BtyReturn").GetComponent<Button>();
        mBtyReturnText = transform.Find("Prewar/Return/BtyReturn/Text").GetComponent<Text>();
        mBtyBackHall.onClick.AddListener(BackHall);

        mBtyMatchText = transform.Find("Prewar/Match/BtyMatch/Text").GetComponent<Text>();
        Text_Name = transform.Find("Prewar/Image_Name/Role_Name").GetComponent<Text>();
        mModeParent = transform.Find("Prewar/Camera/Model");
        mSelectNoticeText = transform.Find("Prewar/Image/Text").GetComponent<Text>();
        mRoleDescText = transform.Find("Prewar/RoleDesc/Text").GetComponent<Text>();
        mGameCount = mBtyStart.transform.Find("CountText").GetComponent<Text>();
        mGuide = transform.Find("NewGuide").gameObject;
    }

    void Start()
    {
        mBtyStart.enabled = false;
        // Shows the user's remaining game count.
        mGameCount.text = "剩余游戏次数：" + Singleton<UserInfo>.Instance.gameCount.ToString();
    }

    private void onBuyResponse(EventBase eb)
    {
        Monopoly.BuyProductResponse data = eb.eventValue as Monopoly.BuyProductResponse;
        // Only a successful purchase (Result 0) refreshes the remaining-count label; any other
        // result leaves it unchanged.
        if (data.Result == 0)
        {
            mGameCount.text = "剩余游戏次数：" + Singleton<UserInfo>.Instance.gameCount.ToString();
        }
    }

    void OnMatch()
    {
        // With no games left, the shop opens instead of a match request.
        if (Singleton<UserInfo>.Instance.gameCount <= 0)
        {
            mHp.initShop(ShopPanel.ShopType.ShopCount, mBtyStart.gameObject, 0);
            return;
        }
        // If fewer role buttons were built than the player count, no request is sent.
        if (mRoleList.Count < mTypeID)
        {
            return;
        }
        // The list is filled afresh on each press, so pressing the button again sends each card
        // once.
        mCardInfo.Clear();
        mCardInfo.AddRange(mData.CardList);
        mHall.matchGameHome(mModName, mRoleModeID, mCardInfo);

        // Analytics counts each match request sent from this mode.
        Umeng.Analytics.Event(ClientConfig.UmengEventEnterHomeModeCount);
    }

    void BackHall()
    {
        // Selection is cleared first so the event system is not left pointing at a button
        // destroyed below.
        EventSystem.current.SetSelectedGameObject(null);
        mHp.openUI(HallPanle.Type.Hall, null);
        // Role buttons are destroyed and every list is emptied, because onHomeAllRoleAndCardList
        // appends to them again on the next enable.
        for (int i = 0; i < mRoleList.Count; i++)
        {
            Destroy(mRoleList[i]);
        }
        mRoleList.Clear();
        mBtyObj.Clear();
        mCardInfo.Clear();
        mRoleModeID.Clear();
        mBtyStart.enabled = false;
        Destroy(mCurrentModel);
        GameObject cardPreview = transform.Find("Prewar/Camera/Model/CardPreview").gameObject;
        for (int i = 0; i < cardPreview.transform.childCount; i++)
        {
            cardPreview.transform.GetChild(i).gameObject.SetActive(false);
        }
        // Re-enables the card-type buttons that setType locked, so a player count can be chosen
        // again.
        for (int i = 0; i < mCardContent.transform.childCount; i++)
        {
            mCardContent.transform.GetChild(i).GetChild(2).gameObject.GetComponent<Button>().enabled = true;
        }
        transform.Find("Prewar/Image_Name/Role_Name").GetComponent<Text>().text = "sdfa";

        if (Singleton<GuideHallManger>.Instance.isFrist("HomeMatchBty"))
        {
            Singleton<GuideHallManger>.Instance.cancelGuide(true);
        }
    }

    /// <summary>
    /// Stores the player count, focuses the first free role, and passes the card list out through
    /// ShowCard. It locks the card-type buttons so the count cannot change mid-selection and
    /// enables the role buttons that were built disabled. It reads mBtyObj[0] and mData, so the
    /// role data must have arrived first.
    /// </summary>
    public void setType(int number)
    {
        mTypeID = number;
        EventSystem.current.SetSelectedGameObject(mBtyObj[0]);
        ShowCard(mData);
        mSelectNoticeText.text = "1P选择角色";
        for (int i = 0; i < mCardContent.transform.childCount; i++)
        {
            mCardContent.transform.GetChild(i).GetChild(2).gameObject.GetComponent<Button>().enabled = false;
        }
        for (int i = 0; i < mBtyObj.Count; i++)
        {
            mBtyObj[i].gameObject.GetComponent<Button>().enabled = true;
        }
    }

    public void setButtonSele(GameObject go, Monopoly.RoleModelInfo roleModelInfo)
    {
        // Records one player's pick: the button leaves the free list, its role id is appended and
        // the button is disabled.
        mBtyObj.Remove(go);
        mRoleModeID.Add(roleModelInfo.Id);
        go.GetComponent<Button>().enabled = false;
        UnityEngine.UI.Button pre = null;
        // Each remaining button's MRoleOrder rises by one, and left/right links are rebuilt across
        // only the remaining buttons so keyboard navigation skips the picked one.
        for (int i = 0; i < mBtyObj.Count; i++)
        {
            GameObject tempGo = mBtyObj[i];
            tempGo.GetComponent<HomeRoleMessage>().MRoleOrder++;
            UnityEngine.UI.Button curBty = tempGo.GetComponent<UnityEngine.UI.Button>();
            UnityEngine.UI.Navigation nav = curBty.navigation;
            if (pre != null)
            {
                nav.selectOnLeft = pre;
                UnityEngine.UI.Navigation preNav = pre.navigation;
                preNav.selectOnRight = curBty;
                pre.navigation = preNav;
            }
            curBty.navigation = nav;
            pre = curBty;
        }
        // Example with 5 roles and 2 players: after the first pick 4 buttons remain and 4 > 3, so
        // 2P is prompted; after the second pick 3 remain and 3 <= 3, so selection ends.
        if (mBtyObj.Count <= (mRoleList.Count - mTypeID))
        {
            mSelectNoticeText.text = "选择角色结束";
            // The match button is enabled only when exactly one id per player has been collected.
            if (mRoleModeID.Count == mTypeID)
            {
                mBtyStart.enabled = true;
            }
            EventSystem.current.SetSelectedGameObject(mBtyStart.gameObject);
            // The leftover buttons are locked so no further picks can be made.
            for (int i = 0; i < mBtyObj.Count; i++)
            {
                mBtyObj[i].transform.GetComponent<Button>().enabled = false;
            }
        }
        else
        {
            // After one pick mRoleModeID.Count is 1, so the prompt names 2P.
            mSelectNoticeText.text = (mRoleModeID.Count + 1) + "P选择角色";
            EventSystem.current.SetSelectedGameObject(mBtyObj[0]);
        }
    }

    public void setData(HallPanle hp)
    {
        mHp = hp;
    }

    public void setMapID(String modName)
    {
        mModName = modName;
    }

	public void RoleSave(Monopoly.RoleModelInfo data, Button bty)
	{
        // The previously focused role's highlight is closed before the new one is stored.
        if (mCurrentSelectedRole != null)
        {
            mCurrentSelectedRole.CloseImgRole();
        }
        mCurrentSelectedRole = bty.GetComponent<HomeRoleMessage>();
        int selectedIndex = mCurrentSelectedRole.index;
        mRoleDescText.text = mCurrentSelectedRole.getDesc();

        // Example: with the window starting at 0 (roles 0–3), focusing role 4 gives 4 > 3, so the
        // start moves to 1; it moves one step per call.
        if (selectedIndex > mFirstShowRoleIndex + 3)
        {
            mFirstShowRoleIndex++;
        }
        if (selectedIndex < mFirstShowRoleIndex)
        {
            mFirstShowRoleIndex--;
        }

        mRoleData = data;
        Text_Name.text = data.Name;
		// SkinSave writes the skin's name into Text_Name, so the label ends up showing the skin
		// rather than the role; SkinList must hold at least one entry.
		SkinSave (data.SkinList [0]);
	}

    public void SkinSave(Monopoly.ModelSkinInfo data)
    {
        // Only one preview model exists at a time; the old one is destroyed before the new skin's
        // prefab is loaded.
        if (mCurrentModel != null)
        {
            Destroy(mCurrentModel);
            mCurrentModel = null;
        }

        GameObject roleOrignPrefab = Singleton<ResourceManager>.Instance.load("UI/Prefab/Hall/RolePreview/" + data.Model);
        mCurrentModel = GameObject.Instantiate(roleOrignPrefab);

        // The prefab's local position is read before reparenting and written back after, because
        // SetParent keeps world position by default and would shift the local offset.
        Vector3 pos = mCurrentModel.transform.localPosition;
        mCurrentModel.transform.SetParent(mModeParent);
        mCurrentModel.transform.localPosition = pos;
        mCurrentModel.transform.localScale = Vector3.one;

        mSkinData = data;
        Text_Name.text = data.Name;
    }

    /// <summary>
    /// Copies the card list into a CardPackageBuyResponse with Result 0 and dispatches it as
    /// BuyCardResponseEvent, so listeners of that event receive this card list.
    /// </summary>
    private void ShowCard(Monopoly.HomeRoleInfoAndCardInfoResponse data)
    {
        Monopoly.CardPackageBuyResponse tempData = new Monopoly.CardPackageBuyResponse();
        tempData.Result = 0;
        for (int i = 0; i < data.CardList.Count; i++)
        {
            tempData.CardList.Add(data.CardList[i]);
        }

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuyCardResponseEvent, tempData);
    }

    void onHomeAllRoleAndCardList(EventBase eb)
    {
        // Closes the wait box opened in OnEnable.
        Singleton<UIManager>.Instance.closeWaitMsgBox();

        Monopoly.HomeRoleInfoAndCardInfoResponse data = eb.eventValue as Monopoly.HomeRoleInfoAndCardInfoResponse;
        mData = data;

        UnityEngine.UI.Button preBty = null;
        // Each role gets a button from the HomeBtyRole prefab, linked left/right to the previous
        // one and disabled until setType enables it.
        for (int i = 0; i < data.RoleList.Count; i++)
        {
            GameObject go = GameObject.Instantiate(Resources.Load("UI/Prefab/HomeBtyRole") as GameObject);
            mRoleList.Add(go);
            go.transform.parent = mRoleContent;
            mBtyObj.Add(go);
            go.transform.localScale = Vector3.one;
            HomeRoleMessage rcm = go.AddComponent<HomeRoleMessage>();

            Button curBty = go.GetComponent<Button>();
            UnityEngine.UI.Navigation nav = curBty.navigation;
            if (preBty != null)
            {
                nav.selectOnLeft = preBty;
                UnityEngine.UI.Navigation preNav = preBty.navigation;
                preNav.selectOnRight = curBty;
                preBty.navigation = preNav;
            }
            curBty.navigation = nav;
            preBty = curBty;
            curBty.enabled = false;

            rcm.SetData(this, data.RoleList[i], i);
            RectTransform rt = go.GetComponent<RectTransform>();
            Vector3 pos = rt.anchoredPosition3D;
            // Z is zeroed so the instantiated button lies in the scroll content's plane.
            pos.z = 0;
            rt.anchoredPosition3D = pos;

            GameObject cardObj = mCardContent.transform.GetChild(0).GetChild(2).gameObject;
            // Only for the first role: the first card-type button takes focus, and the first role
            // button is hooked to onchoice for its one-time guide.
            if (i == 0)
            {
                EventSystem.current.SetSelectedGameObject(cardObj);
                EventTriggerListener.Get(go).OnSelected += onchoice;
            }
        }
        // Before any selection, the first role's first skin and description are shown, so RoleList
        // and its SkinList must not be empty.
        SkinSave(data.RoleList[0].SkinList[0]);
        mRoleDescText.text = data.RoleList[0].Desc;

        mHp.initShop(ShopPanel.ShopType.ShopCount, mCardContent.transform.GetChild(0).GetChild(2).gameObject, 0);
    }

    /// <summary>
    /// Runs a one-time guide when the match button or the first role button gains selection. It
    /// then deletes the guide key and unsubscribes, so the guide does not run again.
    /// </summary>
    public void onchoice(GameObject obj)
    {
        if (obj == mBtyStart.gameObject)
        {
            if (Singleton<GuideHallManger>.Instance.isFrist("HomeMatchBty"))
            {
                mGuide.GetComponent<GuideSelectedHomeRole>().startBtyStart();
                Singleton<GuideHallManger>.Instance.delete("HomeMatchBty");
                EventTriggerListener.Get(mBtyStart.gameObject).OnSelected -= onchoice;
            }
        }
        else if (obj == mRoleList[0])
        {
            if (Singleton<GuideHallManger>.Instance.isFrist("HomeRoleBty"))
            {
                mGuide.GetComponent<GuideSelectedHomeRole>().startRoleSelected();
                Singleton<GuideHallManger>.Instance.delete("HomeRoleBty");
                EventTriggerListener.Get(mRoleList[0].gameObject).OnSelected -= onchoice;
            }
        }
    }


    /// <summary>
    /// Each enable requests the data anew and shows a wait box that onHomeAllRoleAndCardList
    /// closes.
    /// </summary>
    void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);

        mHall.requestDefaultCard();

        mSelectNoticeText.text = "人物选择";

        Singleton<UIManager>.Instance.openWaitMsgBox("正在等待中....", null);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.HomeDefaultCard, onHomeAllRoleAndCardList);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuyResponseEvent, onBuyResponse);

        if (Singleton<GuideHallManger>.Instance.isFrist("HomeTypeBty"))
        {
            mGuide.GetComponent<GuideSelectedHomeRole>().startTypeSelected();
            Singleton<GuideHallManger>.Instance.delete("HomeTypeBty");
        }
    }

    /// <summary>
    /// Undoes what OnEnable registered and closes the wait box in case the data never arrived.
    /// </summary>
    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
        Singleton<UIManager>.Instance.closeWaitMsgBox();
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.HomeDefaultCard, onHomeAllRoleAndCardList);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuyResponseEvent, onBuyResponse);
    }


    void Update()
    {

    }

    /// KeyInputListener implementation - BEGIN
    public bool keyPressed(Key key)
    {
        return false;
    }

    public bool keyReleased(Key key)
    {
        // Back asks for confirmation and runs BackHall only on OK.
        if (key == Key.Back)
        {
            Singleton<UIManager>.Instance.openCommonMsg("HallPanelNotice", UIComomMsg.Type.OKAndCancel,
                "是否确定返回大厅？", BackHall, null);

            return true;
        }
        return false;
    }
    /// KeyInputListener implementation - END
}
