/*
 * Shows one purchasable card package and asks for confirmation through a shared OK/Cancel message
 * box when it is clicked. Confirming either dispatches a made-up one-card result during the
 * first-purchase guide step or sends a real purchase through the current hall logic. Cancelling
 * clears the flag that blocks further clicks.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using Monopoly;

public class UICardPackageItem : MonoBehaviour {

	private Image mIcon;
	private Text mDesc;
	private Toggle mToggle;
	private ProductInfo mData;
	private bool isFree = false;

	void Awake() {
		// Child lookups use fixed names, so renaming ImageIcon, GiftBagPrice or Toggle in the
		// prefab breaks Awake, and the root object must carry a Button.
		mIcon = transform.Find("ImageIcon").GetComponent<Image>();
		mDesc = transform.Find("GiftBagPrice").GetComponent<Text>();
		mToggle = transform.Find("Toggle").GetComponent<Toggle>();
		mToggle.isOn = false;
		gameObject.GetComponent<Button>().onClick.AddListener(onClick);
	}
	
	/// <summary>
	/// Call this before any click, because onClick and buyConfirm read mData.
	/// </summary>
	public void setData(ProductInfo info) {
		mData = info;
		mDesc.text = mData.Desc;
	}

	/// <summary>
	/// Sets the same flag that onClick checks, so clicks open no dialog until buyCancel clears it.
	/// </summary>
	public void changeFree() {
		isFree = true;
	}

	/// <summary>
	/// isFree is set once the dialog opens, so later clicks open no further dialogs until it is
	/// cancelled.
	/// </summary>
	public void onClick() {

		if (isFree)
			return;

		Singleton<UIManager>.Instance.openCommonMsg("UICardPackageItem", UIComomMsg.Type.OKAndCancel, "确定" + mData.Desc + "?", buyConfirm, buyCancel);
		isFree = true;
	}

	void buyCancel() {
		isFree = false;
	}

	void buyConfirm() {
		//新手教程的牌包购买


		if (Singleton<GuideHallManger>.Instance.isFrist ("FristBuyCardPackage")) {

			// During the first-purchase guide step no request is sent. A response holding one card
			// is built locally and dispatched on the same event a server reply would use. The
			// guide key is then deleted, so this path runs only once.
			CardPackageBuyResponse res = new CardPackageBuyResponse();
			CardInfo card = new CardInfo();
			card.Name = "蜗牛";
			card.Status = 1;
			card.Desc = "向前移动一步";
			card.Icon = "card_snail";
			res.CardList.Add(card);

			Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.BuyCardResponseEvent, res);

			Singleton<GuideHallManger>.Instance.delete ("FristBuyCardPackage");

			return;
		}

		// The wait box is opened but not closed here, and confirming leaves isFree set.
		Singleton<UIManager>.Instance.openWaitMsgBox("购买中，请稍候...", null);
		// The as cast yields null when the current logic is not a LogicHall.
		LogicHall logicHall = Singleton<LogicManager>.Instance.getCurrent() as LogicHall;
		logicHall.buyProduct(mData.Id);

	}
}
