/*
 * Drives the pre-match role screen in the hall. On enable it asks LogicHall for roles and card
 * packages, shows a wait box and waits for the reply, and onAllRoleAndCardPackage then builds the
 * role and card-package buttons and links them for controller navigation. Choosing a role through
 * RoleSave rebuilds the skin row and picks its first skin, and SkinSave swaps the 3D preview.
 * onMatch starts the tutorial game on a first match, opens the money shop when the map ticket
 * exceeds the balance, or else sends a match request with the chosen role and skin ids. First-time
 * guide steps start from onchoice as certain buttons gain focus.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
using System.Collections.Generic;
using System;
using UnityEngine.EventSystems;


public class RolePanle : MonoBehaviour ,KeyInputListener
{
	private GameObject mGoRole;
	private List<GameObject> mRoleList = new List<GameObject>();
	private Transform mRoleContent;

	private GameObject mGoSkin;
	private List<GameObject> mSkinList = new List<GameObject>();
	private Transform mSkinContent;

	private LogicHall mHall;
	public Button mBtyReturn;
	public Button mBtyMatch;

	private Text Text_Name;
	private Text Text_agian;

	private Text mBtyMatchText;
	private Text mBtyReturnText;

	private RoleChoiceMessage mRcmess;
	private RoleChoiceMessage mCurrentSelectedRole;

	/// <summary>
	/// The role row treats indices mFirstShowRoleIndex to mFirstShowRoleIndex + 3 as visible, and
	/// RoleSave moves this by one when focus leaves that window.
	/// </summary>
	private int mFirstShowRoleIndex;

	private RoleModelInfo mRoleData;
	private ModelSkinInfo mSkinData;

	private HallPanle mHp;
	private string mModName;
	/// <summary>
	/// Entry money of the map chosen in setMapID; if no map name matches, it keeps its previous
	/// value, which is 0 at first.
	/// </summary>
	private long mTicket;
	private bool mShoping;

	private Transform mModeParent;
	private GameObject mCurrentModel;

	private GameObject mGuide;

	/// <summary>
	/// The first role button and the first card package; onchoice compares the focused object
	/// against them to decide which guide step to start.
	/// </summary>
	private GameObject mFristSelectedObj = null;
	private GameObject mCardPackageObj = null;

	GuideSelectedRole role;

	private List<GameObject> mCardPackageList = new List<GameObject>();

	void Awake()
	{
		// The as-cast gives null if the current logic is not the hall, so this panel relies on
		// being opened from the hall.
		mHall = Singleton<LogicManager>.Instance.getCurrent() as LogicHall;

		mRoleContent = transform.Find("Prewar/Scroll_Role/Viewport/Content").GetComponent<Transform>();
		mSkinContent = transform.Find("Prewar/Scroll_Skin/Viewport/Content").GetComponent<Transform>();
		mBtyReturn = transform.Find("Prewar/Return/BtyReturn").GetComponent<Button>();
		mBtyReturnText = transform.Find("Prewar/Return/BtyReturn/Text").GetComponent<Text>();
		mBtyReturn.onClick.AddListener(onReturn);

		mBtyMatch = transform.Find("Prewar/Match/BtyMatch").GetComponent<Button>();
		// Focus on the match button goes through onchoice so the match guide step can start.
		EventTriggerListener.Get(mBtyMatch.gameObject).OnSelected += onchoice;
		mBtyMatchText = transform.Find("Prewar/Match/BtyMatch/Text").GetComponent<Text>();
		mBtyMatch.onClick.AddListener(onMatch);

		Text_Name = transform.Find("Prewar/Image_Name/Role_Name").GetComponent<Text>();
		mModeParent = transform.Find("Prewar/Camera/Model");

		mGuide = transform.Find("NewGuide").gameObject;

		role = mGuide.GetComponent<GuideSelectedRole>();

	}

	/// <summary>
	/// Finds the ticket by an exact ModName match, and the first matching map wins.
	/// </summary>
	public void setMapID(string modName)
	{
		mModName = modName;

		List<Monopoly.MapBriefInfo> maps = mHall.getMapList();
		for(int i = 0; i < maps.Count; ++i)
		{
			if(maps[i].ModName.Equals(mModName))
			{
				mTicket = maps[i].Money;
				break;
			}
		}
	}

	// 返回大厅
	private void onReturn()
	{
		// Focus is cleared first because the role, skin and package buttons are destroyed below.
		EventSystem.current.SetSelectedGameObject(null);
		mHp.openUI(HallPanle.Type.Hall);

		// onAllRoleAndCardPackage adds new buttons every time the screen is enabled, so the old
		// ones are destroyed here to keep the rows from doubling the next time it opens.
		for(int i = 0; i < mRoleList.Count; ++i)
		{
			GameObject.Destroy(mRoleList[i]);
		}
		mRoleList.Clear();

		for(int i = 0; i < mSkinList.Count; ++i)
		{
			GameObject.Destroy(mSkinList[i]);
		}
		mSkinList.Clear();

		for(int i = 0; i < mCardPackageList.Count; ++i)
		{
			GameObject.Destroy(mCardPackageList[i]);
		}
		mCardPackageList.Clear();
	}

	public void setData(HallPanle hp)
	{
		mHp = hp;
	}

	private void onMatch()
	{
		//开启新手引导 
		if(Singleton<GuideHallManger>.Instance.isFrist("LogicGuideGame"))
		{
			Singleton<GuideHallManger>.Instance.delete("LogicGuideGame");
			Singleton<GuideHallManger>.Instance.delete("FristBuyCardPackage");
			Singleton<GuideHallManger>.Instance.delete("CardRespose");
			Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_GUDIE);
		}else{
			// Example: with a ticket of 5000 and a balance of 3000, the money shop opens with the
			// first role button as its focus target, and no match is sent.
			if(Singleton<UserInfo>.Instance.money < mTicket)
			{
				// 弹出启动资金不足
				mHp.initShop(ShopPanel.ShopType.ShopMoney,mRoleContent.transform.GetChild(0).gameObject,mTicket);
			}
			else
			{
				// mRoleData and mSkinData are the values last stored by RoleSave, SkinSave or
				// setModle.
				mHall.matchGame(mModName,mRoleData.Id,mSkinData.Id);
				transform.Find("Prewar/UIMatchGame").gameObject.SetActive(true);
				Umeng.Analytics.Event(ClientConfig.UmengEventEnterFreedomModeCount);
			}
		}
	}

	void OnEnable()
	{
		Singleton<InputKeyManager>.Instance.register(this);

		// The request goes out first and the wait box stays open until onAllRoleAndCardPackage
		// closes it.
		mHall.AllRoleCardPackage();
		Singleton<UIManager>.Instance.openWaitMsgBox("正在等待中....");
		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.AllRoleAndCardPackageEvent, onAllRoleAndCardPackage);
		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuyCardResponseEvent, onBuyCardResponse);
	}

	void OnDisable()
	{
		Singleton<InputKeyManager>.Instance.unregister(this);

		Singleton<UIManager>.Instance.closeWaitMsgBox();
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.AllRoleAndCardPackageEvent, onAllRoleAndCardPackage);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuyCardResponseEvent, onBuyCardResponse);

	}

	private void onAllRoleAndCardPackage(EventBase eb)
	{
		Singleton<UIManager>.Instance.closeWaitMsgBox();
		// A fresh list starts with the visible window at the first role.
		mFirstShowRoleIndex = 0;

		RoleInfoAndCardInfoResponse rias = eb.eventValue as RoleInfoAndCardInfoResponse;

		Button preButton = null;
		for(int i = 0; i < rias.RoleList.Count; ++i)
		{
			mGoRole = GameObject.Instantiate(Resources.Load("UI/Prefab/BtyRole") as GameObject);
			mRoleList.Add(mGoRole);
			mGoRole.transform.parent = mRoleContent;
			mGoRole.transform.localScale = Vector3.one;

			mRcmess = mGoRole.AddComponent<RoleChoiceMessage>();
			Button button = mGoRole.GetComponent<Button>();
			// Navigation is a struct, so the copy is edited and assigned back, and the previous
			// button is updated the same way so left and right link both ways.
			Navigation navi = button.navigation;
			if(preButton != null)
			{
				navi.selectOnLeft = preButton;
				Navigation japon = preButton.navigation;
				japon.selectOnRight = button;
				preButton.navigation = japon;
			}
			button.navigation = navi;
			preButton = button;
			mRcmess.SetData(this,rias.RoleList[i],i);

			// Resetting z keeps the instantiated item flat in the canvas plane.
			RectTransform rt = mGoRole.GetComponent<RectTransform>();
			Vector3 pos = rt.anchoredPosition3D;
			pos.z = 0f;
			rt.anchoredPosition3D = pos;
			// The first role gets the selected look and becomes the anchor for the role guide
			// step.
			if(i == 0)
			{
				mFristSelectedObj = button.gameObject;
				mRcmess.onSelect();
			}
			mRcmess.updateBGType(mFirstShowRoleIndex);
		}

		Transform CardPackageContent = transform.Find("Prewar/Scroll_Card/Viewport/Content");
		preButton = null;
		// Card packages come from the hall's shop info under the "cardpackage" key, with one
		// button for each entry.
		for(int i = 0; i < mHall.getShopInfo()["cardpackage"].Count; ++i)
		{
			GameObject obj = GameObject.Instantiate(Resources.Load("UI/Prefab/Hall/RoleSelect/BtyCard") as GameObject);
			mCardPackageList.Add(obj);
			obj.transform.parent = CardPackageContent;
			obj.transform.localScale = Vector3.one;

			UICardPackageItem uicp = obj.GetComponent<UICardPackageItem>();
			uicp.setData(mHall.getShopInfo()["cardpackage"][i]);

			Button button = obj.GetComponent<Button>();
			Navigation navi = button.navigation;
			if(preButton != null)
			{
				navi.selectOnLeft = preButton;
				Navigation japon = preButton.navigation;
				japon.selectOnRight = button;
				preButton.navigation = japon;
			}
			// Down from any package leads to the match button.
			navi.selectOnDown = mBtyMatch;
			button.navigation = navi;

			preButton = button;

			RectTransform rt = obj.GetComponent<RectTransform>();
			Vector3 pos = rt.anchoredPosition3D;
			pos.z = 0f;
			rt.anchoredPosition3D = pos;
			if(i == 0)
			{
				mCardPackageObj = obj;
				EventTriggerListener.Get(mCardPackageObj).OnSelected += onchoice;
			}
		}
		// Nothing is linked here unless both skins and packages exist; RoleSave calls this again
		// after it builds the skins.
		updateCardPackageNavigation();

		// The first role button is passed as the object the shop gives focus back to when it
		// closes.
		mHp.initShop(ShopPanel.ShopType.ShopMoney,mRoleContent.transform.GetChild(0).gameObject,mTicket);
	}

	private void onBuyCardResponse(EventBase eb)
	{
		Singleton<UIManager>.Instance.closeWaitMsgBox();
		CardPackageBuyResponse response = eb.eventValue as CardPackageBuyResponse;

		// A Result of 0 means the purchase succeeded and the package contents are shown; any other
		// value shows the server's error text.
		if(response.Result == 0)
		{
			// 展示界面
			UIShowCardPackage uicp = transform.Find("Prewar/UIShowCardPackage").GetComponent<UIShowCardPackage>();
			uicp.gameObject.SetActive(true);
			uicp.setData(response);
		}
		else
		{
			Singleton<UIManager>.Instance.openCommonMsg("BuyCardFailed",UIComomMsg.Type.OK,response.Error, null, null);
		}
	}

	/// <summary>
	/// Every package points up to the first skin and every skin points down to the first package;
	/// it returns early when either row is empty, because then there is no target to point at.
	/// </summary>
	private void updateCardPackageNavigation()
	{
		if(mCardPackageList.Count == 0)
			return;
		if(mSkinList.Count == 0)
			return;
		for(int i = 0; i < mCardPackageList.Count; ++ i)
		{
			Button button = mCardPackageList[i].GetComponent<Button>();
			Navigation navi = button.navigation;
			navi.selectOnUp = mSkinList[0].GetComponent<Button>();
			button.navigation = navi;
		}
		for(int i = 0; i < mSkinList.Count; ++i)
		{
			Button button = mSkinList[i].GetComponent<Button>();
			Navigation navi = button.navigation;
			navi.selectOnDown = mCardPackageList[0].GetComponent<Button>();
			button.navigation = navi;
		}
	}

	/// <summary>
	/// Example: with mFirstShowRoleIndex at 0, choosing index 4 moves the window to 1 (roles 1–4)
	/// and redraws every background; choosing index 0 after that moves it back to 0. Each call
	/// moves the window by one at most.
	/// </summary>
	public void RoleSave(RoleModelInfo data,Button bty)
	{
		if(mCurrentSelectedRole != null)
		{
			mCurrentSelectedRole.CloseImgRole();
		}
		mCurrentSelectedRole = bty.GetComponent<RoleChoiceMessage>();
		int index = mCurrentSelectedRole.index;
		bool needAnim = false;
		if(index > mFirstShowRoleIndex + 3)
		{
			mFirstShowRoleIndex ++;
			needAnim = true;
		}
		if(index < mFirstShowRoleIndex)
		{
			mFirstShowRoleIndex --;
			needAnim = true;
		}
		if(needAnim)
		{
			for(int i = 0; i < mRoleList.Count; ++i)
			{
				RoleChoiceMessage rcm = mRoleList[i].GetComponent<RoleChoiceMessage>();
				rcm.updateBGType(mFirstShowRoleIndex);
			}
		}

		mRoleData = data;
		Text_Name.text = data.Name;

		// The skin row belongs to one role, so it is torn down and rebuilt for the new role's
		// SkinList.
		for(int i = 0; i < mSkinList.Count; ++i)
		{
			GameObject.Destroy(mSkinList[i]);
		}
		mSkinList.Clear();
		ToggleGroup tg = mSkinContent.GetComponent<ToggleGroup>();
		
		Button preButton = null;
		for(int i = 0; i < data.SkinList.Count; ++i)
		{
			mGoSkin = GameObject.Instantiate(Resources.Load("UI/Prefab/BtySkin") as GameObject);
			mSkinList.Add(mGoSkin);
			mGoSkin.transform.parent = mSkinContent.transform;
			mGoSkin.transform.localScale = Vector3.one;

			SkinMessage sdm = mGoSkin.AddComponent<SkinMessage>();
			Button button = sdm.GetComponent<Button>();
			Navigation navi = button.navigation;
			if(preButton != null)
			{
				navi.selectOnLeft = preButton;
				Navigation japon = preButton.navigation;
				japon.selectOnRight = button;
				preButton.navigation = japon;
			}
			// Up from a skin returns to the chosen role button, and down leads to the match
			// button.
			navi.selectOnUp = bty;
			navi.selectOnDown = mBtyMatch;
			button.navigation = navi;
			preButton = button;
			sdm.SetData(this,data.SkinList[i],tg);

			RectTransform rt = mGoSkin.GetComponent<RectTransform>();
			Vector3 pos = rt.anchoredPosition3D;
			pos.z = 0f;
			rt.anchoredPosition3D = pos;
			// The role button's down link goes to the first skin, and that skin is toggled on in
			// the ToggleGroup.
			if(i == 0)
			{
				Navigation japon = bty.navigation;
				japon.selectOnDown = button;
				bty.navigation = japon;
				sdm.toggle(true);
			}
		}

		// The first skin becomes the default preview and the match skin.
		SkinSave(data.SkinList[0]);

		updateCardPackageNavigation();
	}

	/// <summary>
	/// Replaces the preview: it destroys the old model, instantiates this skin's prefab under
	/// mModeParent and stores the skin for matching. The name label then shows the skin name in
	/// place of the role name.
	/// </summary>
	public void SkinSave(ModelSkinInfo data)
	{
		if(mCurrentModel != null)
		{
			GameObject.Destroy(mCurrentModel);
			mCurrentModel = null;
		}

		GameObject go = Singleton<ResourceManager>.Instance.load("UI/Prefab/Hall/RolePreview/"+data.Model);
		mCurrentModel = GameObject.Instantiate(go);

		// The prefab's local position is read before SetParent, because SetParent keeps the world
		// position by default, and it is then restored as the local position under the new parent.
		Vector3 pos = mCurrentModel.transform.localPosition;
		mCurrentModel.transform.SetParent(mModeParent);
		mCurrentModel.transform.localPosition=  pos;
		mCurrentModel.transform.localScale = Vector3.one;

		mSkinData = data;
		Text_Name.text = data.Name;
	}

	/// <summary>
	/// Each guide step starts only while its guide key reports isFrist, and the key is deleted
	/// before the step starts.
	/// </summary>
	public void onchoice(GameObject obj)
	{
		if(obj == mFristSelectedObj)
		{
			if(Singleton<GuideHallManger>.Instance.isFrist("FreeRoleBty"))
			{
				Singleton<GuideHallManger>.Instance.delete("FreeRoleBty");
				mGuide.GetComponent<GuideSelectedRole>().startRoleSelected();
			}
		}
		else if(obj == mCardPackageObj)
		{
			if(Singleton<GuideHallManger>.Instance.isFrist("FreeCardPackageBtyield"))
			{
				Singleton<GuideHallManger>.Instance.delete("FreeCardPackageBtyield");
				mGuide.GetComponent<GuideSelectedRole>().startCardPackage();
			}
		}
		else if(obj == mBtyMatch.gameObject)
		{
			if(Singleton<GuideHallManger>.Instance.isFrist("FreeMatchBty"))
			{
				Singleton<GuideHallManger>.Instance.delete("FreeMatchBty");
				mGuide.GetComponent<GuideSelectedRole>().startBtyStart();
			}
		}
	}

	void Update()
	{
	}

	public bool keyPressed(Key key)
	{
		return false;
	}

	void closeComm()
	{
		role.popWindow(false);
	}

	/// <summary>
	/// Back does nothing while the tutorial game is still pending; otherwise a confirm dialog asks
	/// before calling onReturn.
	/// </summary>
	public bool keyReleased(Key key)
	{
		if(key == Key.Back)
		{
			if(Singleton<GuideHallManger>.Instance.isFrist("LogicGuideGame"))
			{
				return true;
			}
			Singleton<UIManager>.Instance.openCommonMsg("HallPanelNotice",UIComomMsg.Type.OKAndCancel,"是否确定返回大厅？",onReturn, null);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Sets the skin used for matching without changing the preview model or the name label.
	/// </summary>
	public void setModle(ModelSkinInfo data)
	{
		mSkinData = data;
	}
}
