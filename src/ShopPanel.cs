/*
 * Fills a shop dialog with products and reports purchase results. setData sets the title from the
 * ShopType, binds each ProductInfo to a ShopMessage on an existing slot and focuses the first
 * slot. While the panel is enabled, a BuyResponseEvent listener shows either success or the
 * server's error. Back, or OK on the success dialog, hides the panel and gives focus back to the
 * object passed to setData.
 */
using UnityEngine;
using Monopoly;
using System.Collections.Generic;
using DG.Tweening;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ShopPanel : MonoBehaviour ,KeyInputListener
{
	public enum ShopType
	{
		ShopCount,
		ShopMoney,
		ShopCardPage,
		None
	}

	private Text mTitle;
	private Transform mContent;
	private LogicHall mHall;

	private GameObject mSelectedObj;

	void Awake()
	{
		mHall = Singleton<LogicManager>.Instance.getCurrent() as LogicHall;
		mTitle = transform.Find("BgImage/TitleText").GetComponent<Text>();
		mContent = transform.Find("BgImage/ShopScrollView/Viewport/Content").transform;
	}

	void OnEnable()
	{
		Singleton<InputKeyManager>.Instance.register(this);
		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuyResponseEvent, onBuyResponse);
	}

	void OnDisable()
	{
		Singleton<InputKeyManager>.Instance.unregister(this);
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuyResponseEvent, onBuyResponse);
	}

	private void onBuyResponse(EventBase eb)
	{
		BuyProductResponse response = eb.eventValue as BuyProductResponse;

		if(response.Result == 0)
		{
			Singleton<UIManager>.Instance.openCommonMsg("BuyCardFailed",UIComomMsg.Type.OK,"购买成功",clickCallBack, null);
		}
		else
		{
			Singleton<UIManager>.Instance.openCommonMsg("BuyCardFailed",UIComomMsg.Type.OK,response.Error, null, null);
		}
	}

	/// <summary>
	/// Wired only to the success dialog, so after a failed purchase the shop stays open.
	/// </summary>
	public void clickCallBack()
	{
		gameObject.SetActive(false);
		EventSystem.current.SetSelectedGameObject(mSelectedObj);
	}

	public void setData(List<ProductInfo> proInfo, ShopType type, GameObject obj,long ticket)
	{
		// This is stored before the null check so that closing still returns focus to the caller's
		// object when no products arrived.
		mSelectedObj = obj;

		if(proInfo == null){
			Debug.LogError("shop Info  is  null  ");
			return;
		}
		if(type == ShopType.ShopCount)
		{
			mTitle.text ="您客厅游戏进入次数不足，是否添加客厅游戏次数？";
		}
		else if(type == ShopType.ShopMoney)
		{
			mTitle.text ="您的资金已经不足" + Singleton<UIManager>.Instance.moneyChange(ticket) + "，是否购买启动资金？";
		}
		else
		{
			mTitle.text ="网络状况不佳，请重试！";
		}

		for(int i = 0; i < proInfo.Count; i++)
		{
			// Slots are not created here: the content must already hold at least proInfo.Count
			// children, each with its product item as child index 1.
			GameObject headObj = mContent.transform.GetChild(i).GetChild(1).gameObject; 

			headObj.SetActive(true);
			ShopMessage shopMess = headObj.GetComponent<ShopMessage>();
			if(shopMess == null)
				shopMess = headObj.AddComponent<ShopMessage>();
			shopMess.setData(proInfo[i],obj,type);

			if(i == 0)
			{
				EventSystem.current.SetSelectedGameObject(mContent.transform.GetChild(0).GetChild(1).gameObject);
			}
		}
	}

	public bool keyPressed(Key key)
	{
		return false;
	}

	public bool keyReleased(Key key)
	{
		if(key == Key.Back)
		{
			gameObject.SetActive(false);
			EventSystem.current.SetSelectedGameObject(mSelectedObj);
			return true;
		}

		return false;
	}
}
