/*
 * Holds the signed-in player's profile in one shared instance. Identity fields come from login.
 * Level, money, signature, game count, owned roles with their skins, and cards come from server
 * updates. The setters for level, money and signature dispatch an update event, while the other
 * fields change without one. reset clears every field.
 */
using System.Collections.Generic;
using Monopoly;

public class UserInfo : Singleton<UserInfo>
{
	// base
	string mUserID;
	string mNickName;
	string mHeadImage;
	string mCap;
	int mLevel;
	long mMoney;
    long mHallModeCount;
	long mLastMoney;	// 之前金额
	string mToken;
	Dictionary<int, RoleModelInfo> mRoleList = new Dictionary<int, RoleModelInfo>();    // logon, hall
	List<CardInfo> mCardList = new List<CardInfo>();

	public UserInfo() { }

	/// <functionintroduce>
	/// logon： 基础信息初始化
	/// </functionintroduce>
	public void setBaseInfo(string uid, string name, string head, string cap)
	{
		mUserID = uid;
		mNickName = name;
		mHeadImage = head;
		mCap = cap;
	}

	public void updateInfo(Monopoly.UserInfo info)
	{
		if (info == null)
		{
			return;
		}
		// The old amount is stored before money is set, so listeners of the money event can
		// compare lastMoney with the new value.
		mLastMoney = money;
		// Setting values through the properties dispatches the level, money and signature events,
		// one per call, even when a value has not changed.
		level = info.Level;
		money = info.Money;
		cap = info.Cap;
        mHallModeCount = info.HallModCount;
		mRoleList.Clear();
		foreach (RoleModelInfo role in info.RoleList)
		{
			// Dictionary.Add throws if an update holds two roles with the same Id.
			mRoleList.Add(role.Id, role);
		}

		mCardList.Clear();
		foreach (CardInfo card in info.CardList)
		{
			mCardList.Add(card);
		}
	}

	public void reset()
	{
		mUserID = string.Empty;
		mNickName = string.Empty;
		mHeadImage = string.Empty;
		mCap = string.Empty;

		mLevel = 0;
		mMoney = 0;
        mLastMoney = 0;
        // Unlike the properties, reset writes the fields directly, so no update events are
        // dispatched.
        mToken = string.Empty;
        mHallModeCount = 0;

		mCardList.Clear();
		mRoleList.Clear();
	}

	/// <functionintroduce>
	/// 用戶的唯一ID
	/// </functionintroduce>
	public string uid { get { return mUserID; } }

	/// <functionintroduce>
	/// 用戶的昵称
	/// </functionintroduce>
	public string nickName { get { return mNickName; } }

	/// <functionintroduce>
	/// 用戶的头像
	/// </functionintroduce>
	public string headImage { get { return mHeadImage; } }

	/// <functionintroduce>
	/// 个性签名
	/// </functionintroduce>
	public string cap
	{ get { return mCap; }
	  set {
			mCap = value;
			EventDispatcher.Instance.DispatchEvent(EventNames.UserInfoCapUpdateEvent);
	  } }

	/// <functionintroduce>
	/// 用户等级
	/// </functionintroduce>
	public int level
	{
		get { return mLevel; }
		set {
			mLevel = value;
			EventDispatcher.Instance.DispatchEvent(EventNames.UserInfoLevelUpdateEvent);
		}
	}

	/// <functionintroduce>
	/// 用户金额
	/// </functionintroduce>
	public long money
	{
		get { return mMoney; }
		set {
			mMoney = value;
			EventDispatcher.Instance.DispatchEvent(EventNames.UserInfoMoneyUpdateEvent);
		}
	}

	/// <functionintroduce>
	/// 之前金额
	/// </functionintroduce>
	public long lastMoney
	{
		get { return mLastMoney; }
		set { mLastMoney = value; }
	}

	public string token {
		get{ return mToken; }
		set{ mToken = value; }
	}

	public long gameCount {
		get { return mHallModeCount; }
		set{ mHallModeCount = value;}
	}

	/// <functionintroduce>
	/// 获取拥有的角色列表
	/// </functionintroduce>
	public Dictionary<int, RoleModelInfo> getRoleList()
	{
		// The stored dictionary itself is returned, so changes made by callers alter the roles
		// held here.
		return mRoleList;
	}

	public bool hasSkin(int roleID, int skinID) {
		if (!mRoleList.ContainsKey(roleID)) {
			return false;
		}

		foreach (ModelSkinInfo skinInfo in mRoleList[roleID].SkinList) {
			if (skinInfo.Id.Equals(skinID)) {
				return true;
			}
		}
		return false;
	}

	public void addSkin(RoleModelInfo role, ModelSkinInfo skin) {
		// For an owned role, the skin is appended to that role's list. Otherwise a new
		// RoleModelInfo is built from the role and stored with this skin as its only skin.
		if (mRoleList.ContainsKey(role.Id)) {
            mRoleList [role.Id].SkinList.Add(skin);
		} else {
			RoleModelInfo info = new RoleModelInfo (role);
            info.SkinList.Clear();
            info.SkinList.Add(skin);
			mRoleList.Add (info.Id, info);
		}
	}

	public List<CardInfo> getCardList() {
		return mCardList;
	}
}
