/*
 * Keeps one player's panel in a game in step with that player's name, avatar, coins, stamina,
 * house count, rank, and prison or work status. On its first call updateInfo binds the text fields
 * and then fills them from a Player. It subscribes to events whose names are formatted with the
 * player's uid, so each update reaches the right panel. Most handlers read current values back
 * from PlayerManager instead of the event payload. OnDisable removes the listeners again.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using Monopoly;

public class UIRoleMessage : MonoBehaviour {

	/// <summary>
	/// Set by init; updateInfo checks it so that the child lookups and the optional stamina
	/// listener happen only once.
	/// </summary>
	bool mInitialise = false;

	// 玩家ID
	string mPlayerID;

	// 游戏逻辑
	LogicGame mLogicGame;

	private JailPanle Jail;
	RolePanle mRP;
	private Image NotPhy ;
	private Image mHandle;

	private Text mPlayerName;
	private Text mCoinCount;	// 金币
	private Text mEnergyCount;	// 体力
	private Text mHouseCount;	// 房产
	private Text mPrision;
	private Text mRank;
	private NetImage mAvatar;
	private Image mPrisionImage;

	private UIGamePlayerRank mRankBG;

	// 当前控制指示动画
	DOTweenAnimation mCurrentControlIcon;

	// 当前控制缩放比例
	Vector3 mScale = new Vector3(1.4f, 1.4f, 0f);

	/// <summary>
	/// Adds a JailPanle at runtime to the prison info child and hides it until a prison or work
	/// event arrives. The current-control icon is optional and stays null when that child is
	/// absent.
	/// </summary>
	void Awake () {
		//设置出局标识
		mHandle = transform.Find ("UserInfo/OutImageBG").GetComponent<Image> ();

		//添加是否身上限制 - 监狱	休息workplace
		Jail = transform.Find ("UserInfo/PrisionInfo").gameObject.AddComponent<JailPanle>();
		Jail.gameObject.SetActive (false);
		Transform controlIcon = transform.Find ("CurrentControlImage");
		if (controlIcon) {
			mCurrentControlIcon = controlIcon.GetComponent<DOTweenAnimation> ();
		}

	}

	/// <summary>
	/// Only the local player's panel (actor) listens for the stamina event. In the home game the
	/// energy block is hidden and the house block moves 55 units left to take its place.
	/// </summary>
	void init (bool actor) {
		if (actor) {
			Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.physicaEvent, phySic);
		}


		mPlayerName = transform.Find ("UserInfo/NameText").GetComponent<Text> ();
		mCoinCount = transform.Find ("UserInfo/CoinInfo/CoinText").GetComponent<Text> ();
		mEnergyCount = transform.Find ("UserInfo/EnergyInfo/EnergyText").GetComponent<Text> ();
		mHouseCount = transform.Find ("UserInfo/HouseInfo/HouseText").GetComponent<Text> ();
		mPrision = transform.Find ("UserInfo/PrisionInfo/PrisionText").GetComponent<Text> ();
		mRank = transform.Find ("UserInfo/HeadImage/RankBG/RankText").GetComponent<Text> ();
		mAvatar = transform.Find ("UserInfo/HeadImage/HeadMask/Head").GetComponent<NetImage>();
		mRankBG = transform.Find ("UserInfo/HeadImage/RankBG").GetComponent<UIGamePlayerRank>();
		mInitialise = true;

		// A null result, when the current logic is not a LogicGame, makes the is checks in this
		// class false.
		mLogicGame = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;

		// 别墅里面没有体力
		if (mLogicGame is LogicHomeGame) {
			transform.Find ("UserInfo/EnergyInfo").gameObject.SetActive (false);
			RectTransform t = transform.Find ("UserInfo/HouseInfo").GetComponent<RectTransform>();
			Vector3 v = t.anchoredPosition3D;
			v.x -= 55f;
			t.anchoredPosition3D = v;
		}

	}


	void phySic(EventBase eb){

		string s = eb.eventValue as string; 

		if (Int32.Parse (s) == 0) {
			return;
		}

	}


	/// <summary>
	/// Each call runs registerEvent with the current uid. OnDisable unregisters using mPlayerID, so
	/// the uid must not change between registering and disabling.
	/// </summary>
	public void updateInfo(Player p) {
		if (!mInitialise) {
			init(p.isActor);
		}
		mPlayerID = p.uid;
		mPlayerName.text = p.name;
		mHouseCount.text = p.houseCount.ToString ();

		// Avatars that start with http are passed on as they are; any other value is prefixed with
		// the UI/Image/Avatar/ resource folder.
		if (p.avatar.StartsWith("http")) {
			mAvatar.setImage(p.avatar);
		}
		else {
			mAvatar.setImage("UI/Image/Avatar/" + p.avatar);
		}

		CoinUnitChange (p);

		mEnergyCount.text = p.stamina.ToString()+"/"+p.staminaMax.ToString();

		registerEvent();
	}

	void CoinUnitChange(Player p)
	{
		mCoinCount.text = moneyChange (p.money);
	}

	/// <summary>
	/// Shortens a coin amount with the 亿 (100000000) and 万 (10000) units. Example: 250000000 gives
	/// 2亿, the remainder 50000000 gives 5000万, and the result is 2亿5000万.
	/// </summary>
	string moneyChange(long money)
	{
		string moneyStr = string.Empty;
		long t_money = money;
		string yiString = string.Empty;
		string wanString = string.Empty;

		// The test is strictly greater, so exactly 100000000 falls to the next branch and shows as
		// 10000万.
		if (t_money > 100000000) {
			yiString = (int)(t_money / 100000000) + "亿";
			t_money %= 100000000;
			moneyStr = yiString;
			if ((t_money / 10000) > 0) {
				wanString = (int)(t_money / 10000) + "万";
				t_money %= 1000000;
				moneyStr = yiString + wanString;
			}
		} 
		else if (t_money > 10000) {
			// Any remainder below 10000 is dropped; for example, 35000 shows as 3万.
			wanString = (int)(money / 10000) + "万";
			t_money %= 10000;
			moneyStr = wanString;
		}
		else {
			// Values up to 10000, including 0 and negatives, are shown in full.
			moneyStr = t_money.ToString();
		}
		

		return moneyStr;
	}


	/// <summary>
	/// Every panel receives this event. It is ignored when the local user is the one acting.
	/// Otherwise the acting player's panel grows to mScale over 0.2 s and restarts its control
	/// icon, while every other panel scales back to one and hides its icon.
	/// </summary>
	private void onBetBegin(EventBase eb) {

		Monopoly.GameBetBegin result = eb.eventValue as Monopoly.GameBetBegin;

		if (result.Uid == Singleton<UserInfo>.Instance.uid) {	// 0号为 数据本地
			return;
		}

		if (result.Uid != mPlayerID) {

			transform.GetComponent<RectTransform>().DOScale(Vector3.one, 0.2f);
			if (mCurrentControlIcon) {
				mCurrentControlIcon.gameObject.SetActive(false);
			}

		} else {	// 当前控制玩家

			transform.GetComponent<RectTransform>().DOScale(mScale, 0.2f);
			if (mCurrentControlIcon) {
				mCurrentControlIcon.gameObject.SetActive(true);
				mCurrentControlIcon.DORestart();
			}
		}
	}

	public void setRankIndex(int index) {
		mRankBG.setRankIndex(index);
	}

	/**
	 * 注册玩家数据更新事件
	 * */
	void registerEvent() {
		// 注册金钱更新事件
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format(EventNames.PlayerMoneyUpdateEvent, mPlayerID),
			onMoneyUpdate);
		// The payload of the animation event is parsed as a float duration by onMoneyAnimation.
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format(EventNames.PlayerMoneyUpdateAnimationEvent, mPlayerID),
			onMoneyAnimation);

		// 注册房产更新事件
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format(EventNames.PlayerHouseCountUpdateEvent, mPlayerID),
			onHouseUpdate);

		// 注册体力更新事件
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format(EventNames.PlayerStaminaUpdateEvent, mPlayerID),
			onStaminUpdate);

		//注册玩家监狱事件
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format (EventNames.PrisonEvent, mPlayerID), 
			PrisEvent);

		// Bankruptcy and work events are also keyed by uid. The ranking and bet events below carry
		// no uid in their names and are shared by all panels.
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format (EventNames.BankruptEvent, mPlayerID), 
			RuptEvent);

		Singleton<EventDispatcher>.Instance.RegistEventListener(
			string.Format (EventNames.EnterWorkEvent, mPlayerID), 
			HREvent);
		
		// 注册排名更新事件
		Singleton<EventDispatcher>.Instance.RegistEventListener(
			EventNames.PlayerMoneyRankListUpdateEvent,
			onRankUpdate);
		
		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BetActiveEvent, onBetBegin);
	}

	/// <summary>
	/// Outside the home game, shows the status panel with the job's Time, truncated to int, and the
	/// working label. The payload must be a JobInfo.
	/// </summary>
	void HREvent(EventBase eb){
		
		if(mLogicGame is LogicHomeGame)
			return;

		Monopoly.JobInfo job = eb.eventValue as Monopoly.JobInfo;
		
		Jail.gameObject.SetActive (true);
		Jail.SetData ((int)job.Time, "工作中");
	}

	/// <summary>
	/// Marks the player as out by showing the out marker and hiding the rank badge. It then sets
	/// the shared Player's money to 0 and dispatches a money update, so onMoneyUpdate redraws the
	/// coins as 0.
	/// </summary>
	void RuptEvent(EventBase eb){
		
		Player p = Singleton<PlayerManager>.Instance.getPlayer (mPlayerID);
		
		mHandle.gameObject.SetActive (true);
		mRankBG.gameObject.SetActive (false);
		
		p.money = 0;
		
		Singleton<EventDispatcher>.Instance.DispatchEvent(string.Format(EventNames.PlayerMoneyUpdateEvent, p.uid),p.money.ToString());
	
	}

	/// <summary>
	/// The payload is the prison time as a string; int.Parse throws if it is not numeric.
	/// </summary>
	void PrisEvent(EventBase eb){
		
		if(mLogicGame is LogicHomeGame)
			return;

		Jail.gameObject.SetActive (true);

		string ruTime = eb.eventValue as string;


		Jail.gameObject.SetActive (true);
		Jail.SetData (int.Parse (ruTime),"监禁中");
		Debug.Log ("进监狱");
		
	}

	// 玩家体力更新事件处理方法
	void onStaminUpdate(EventBase eb) {
		
		// The parsed value is not what gets shown. The text comes from the Player record, so that
		// record must already hold the new stamina when the event is sent. The house and money
		// handlers below work the same way.
		int stamina = System.Int32.Parse(eb.eventValue as string);
		Player p = Singleton<PlayerManager>.Instance.getPlayer(mPlayerID);
		mEnergyCount.text = p.stamina.ToString ()+"/"+p.staminaMax.ToString();

	}

	// 玩家房产更新事件处理方法
	void onHouseUpdate(EventBase eb) {
		int houseCount = System.Int32.Parse(eb.eventValue as string);
		Player p = Singleton<PlayerManager>.Instance.getPlayer(mPlayerID);
		mHouseCount.text = p.houseCount.ToString ();

	}

	// 玩家金钱更新事件处理方法
	void onMoneyUpdate(EventBase eb) {
		
		int money = System.Int32.Parse(eb.eventValue as string);
		Player p = Singleton<PlayerManager>.Instance.getPlayer(mPlayerID);

		CoinUnitChange (p);
	}

	void onMoneyAnimation(EventBase eb) {
		string s = eb.eventValue as string;
		float duration = float.Parse(s);

		if (duration > 0) {
		}
		else {
		}
	}

	// 玩家排名更新事件
	void onRankUpdate(EventBase eb) {
		// The rank comes from the Player's currentRankIndex, so ranks must be updated before this
		// shared event is dispatched.
		Player p = Singleton<PlayerManager>.Instance.getPlayer(mPlayerID);
		mRankBG.setRankIndex(p.currentRankIndex);
	}

	/// <summary>
	/// Event names are rebuilt from the current mPlayerID to match registerEvent. physicaEvent is
	/// unregistered on every panel, although only the actor's panel registered it.
	/// </summary>
	void OnDisable() {
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format(EventNames.PlayerMoneyUpdateEvent, mPlayerID),
			onMoneyUpdate);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format(EventNames.PlayerMoneyUpdateAnimationEvent, mPlayerID),
			onMoneyAnimation);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format(EventNames.PlayerHouseCountUpdateEvent, mPlayerID),
			onHouseUpdate);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format(EventNames.PlayerStaminaUpdateEvent, mPlayerID),
			onStaminUpdate);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format (EventNames.BankruptEvent, mPlayerID), 
			RuptEvent);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format (EventNames.EnterWorkEvent, mPlayerID),
			HREvent);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			EventNames.physicaEvent,
			phySic);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			string.Format (EventNames.PrisonEvent, mPlayerID), 
			PrisEvent);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(
			EventNames.PlayerMoneyRankListUpdateEvent,
			onRankUpdate);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BetActiveEvent, onBetBegin);
	}
}
