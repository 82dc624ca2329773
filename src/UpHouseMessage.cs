/*
 * Runs the dialog for building or upgrading a house on a board block. setData or setCreateData
 * fills it from the first entry of the event's building list and stores the block index and
 * building ID. OK sends an upgrade request with that ID. Cancel, or Back where allowed, sends the
 * same request with building ID -1 and hides the dialog. While enabled, the dialog receives key
 * input and hides itself when any building upgrade response arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Monopoly;

public class UpHouseMessage : MonoBehaviour ,KeyInputListener {

	//设置成组件形式挂载。。

	LogicGame mUphouse;
	private Button mProOk_2;
	private Button mProCanel_2;
	private Text mUpPrice;
	private Text mTollPrice;
	private Text mHouseName;
	int mBlockIndex;
	int mBuildingID;


	private void Awake() {
		// Child paths are fixed prefab names, and the OK and Cancel handlers are attached only
		// here.
		mProOk_2 = transform.Find("ProHouseBG/ProHouse_2/OKButton").GetComponent<Button>();
		mProCanel_2 = transform.Find ("ProHouseBG/ProHouse_2/CanelButton").GetComponent<Button> ();
		mTollPrice = transform.Find ("ProHouseBG/ProHouse_2/Content/House_1/TollText").GetComponent<Text> ();
		mUpPrice = transform.Find ("ProHouseBG/ProHouse_2/Content/House_1/ProText").GetComponent<Text> ();
		mHouseName = transform.Find ("ProHouseBG/ProHouse_2/Content/House_1/TopImage/NameText").GetComponent<Text> ();

		mProOk_2.onClick.AddListener(OnClickUPHouse);
		mProCanel_2.onClick.AddListener (onClickBtyExit);

	}

	void OnEnable() {
		Singleton<InputKeyManager>.Instance.register(this);

		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuildingUpgradeResponseEvent, onUpgradeResponseEvent);
	}

	void onUpgradeResponseEvent(EventBase eb) {
		this.gameObject.SetActive(false);
	}

	void OnDisable() {
		Singleton<InputKeyManager>.Instance.unregister(this);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuildingUpgradeResponseEvent, onUpgradeResponseEvent);
	}

	/// <summary>
	/// Only UpgradeBuildingList[0] is read, so the list must not be empty. Focus is put on the OK
	/// button.
	/// </summary>
	public void setData(BuildingUpgradeEvent  data) {


		EventSystem.current.SetSelectedGameObject(mProOk_2.gameObject);
		// mUphouse is read again from the current logic each time data is set, and the click
		// handlers and Back key use it.
		mUphouse = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;
		mBlockIndex = data.UpgradeBuildingList [0].BlockIndex;
		mBuildingID = data.UpgradeBuildingList [0].BuildingID;
		mHouseName.text = data.UpgradeBuildingList [0].Name;
		
		mProOk_2.transform.GetChild (0).GetComponent<Text> ().text = "升级";
		mUpPrice.text = "升级费:￥" + (Singleton<UIManager>.Instance.moneyChange(data.UpgradeBuildingList [0].Price));
		mTollPrice.text = "过路费：￥" + (Singleton<UIManager>.Instance.moneyChange(data.UpgradeBuildingList [0].Toll));

	}

	public void setCreateData(BuildingCreateEvent data) {
		EventSystem.current.SetSelectedGameObject(mProOk_2.gameObject);
		mUphouse = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;
		mBlockIndex = data.UpgradeBuildingList [0].BlockIndex;
		mBuildingID = data.UpgradeBuildingList [0].BuildingID;
		mHouseName.text = data.UpgradeBuildingList [0].Name;
		

		// Differs from setData only in the build label on the OK button; the price line keeps the
		// upgrade-fee wording.
		mProOk_2.transform.GetChild (0).GetComponent<Text> ().text = "建造";
		mUpPrice.text = "升级费:￥" + (Singleton<UIManager>.Instance.moneyChange(data.UpgradeBuildingList [0].Price));
		mTollPrice.text = "过路费：￥" + (Singleton<UIManager>.Instance.moneyChange(data.UpgradeBuildingList [0].Toll));
		
	}


	/// <summary>
	/// The dialog stays open here and hides when the upgrade response event arrives.
	/// </summary>
	void OnClickUPHouse() {
		mUphouse.upgradeBuilding (mBlockIndex, mBuildingID);
	}

	void onClickBtyExit() {
		// Focus is cleared before the refusal, sent with building ID -1, and before the dialog
		// hides.
		EventSystem.current.SetSelectedGameObject(null);
		//通知服务器
		mUphouse.upgradeBuilding (mBlockIndex, -1);

		this.gameObject.SetActive (false);
	}

	/// <summary>
	/// Key presses are never consumed; only releases are handled.
	/// </summary>
	public bool keyPressed(Key key) {
		return false;
	}

	public bool keyReleased(Key key) {
		// Back acts like cancel, except during the first "Work" guide and in the home game. It
		// returns true so the key is consumed.
		if (key == Key.Back && !(Singleton<GuideHallManger>.Instance.isFrist("Work"))&&!(mUphouse is LogicHomeGame)) {
			mUphouse.upgradeBuilding (mBlockIndex, -1);
			this.gameObject.SetActive (false);
			return true;
		}
		return false;
	}

}
