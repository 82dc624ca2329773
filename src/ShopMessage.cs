/*
 * One product tile in the shop: setData sets the artwork, description and price, and a click opens
 * an OK/Cancel prompt. Confirming shows a wait box and asks the hall logic to buy the product by
 * its id. The hall is read from the current logic each time the tile is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Monopoly;

public class ShopMessage : MonoBehaviour
{
    Image mSprite;
    Button mButton;
    ProductInfo mData;
    Text mDesc;
    Text mPrice;
    LogicHall mHall;
    GameObject mSelectedObj;
    void Awake()
    {
        mDesc = transform.Find("DescText").GetComponent<Text>();
        mPrice = transform.Find("PriceText").GetComponent<Text>();
        mSprite = transform.GetComponent<Image>();
        mButton = transform.GetComponent<Button>();
        
        mButton.onClick.AddListener(BuyShop);
    }

    void OnEnable()
    {
        mHall = (LogicHall)Singleton<LogicManager>.Instance.getCurrent();
    }

    void OnDisable()
    {
        gameObject.SetActive(false);
        EventSystem.current.SetSelectedGameObject(null);
    }
    public void setData(ProductInfo info, GameObject obj, ShopPanel.ShopType type)
    {
        // Play-count items use the count artwork, all others the money artwork.
        string str = type == ShopPanel.ShopType.ShopCount ? "count_1_1" : "money_1_1" ;
        mSprite.sprite = Resources.Load<Sprite>("UI/Image/Shop/" + str);
        mData = info;
        mDesc.text = mData.Desc;
        // The price is shown divided by 100; for example, a Price of 600 shows 6.
        mPrice.text = mData.Price/100 + "元";
        mSelectedObj = obj;
    }
    void BuyShop()
    {
        // Only buyConfirm is passed as a callback; no cancel callback is given.
        Singleton<UIManager>.Instance.openCommonMsg("UIBuyShop", UIComomMsg.Type.OKAndCancel, "确定购买" + mData.Name + "?", buyConfirm, null);
    }
    void buyConfirm()
    {
        Singleton<UIManager>.Instance.openWaitMsgBox("购买中，请稍候...", null);
        mHall.buyProduct(mData.Id);
    }
}
