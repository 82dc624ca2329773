using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Monopoly;

/// <summary>
/// Panel offering the landed plot for sale; it hides itself after buy, cancel, Back or a buy
/// response.
/// </summary>
public class HouseMessage : MonoBehaviour, KeyInputListener
{

    private LogicGame mHouseB;
    private Text Hspace_text;
    private Button mBtyCancleHouse;
    private Button BtySureHouse;
    private Text Toll;
    private BuildingInfo mData;
    private void Awake()
    {
        Hspace_text = transform.Find("BuyHouseBG/BlueBG/BuyText/BuyTextNumber").GetComponent<Text>();
        mBtyCancleHouse = transform.Find("BuyHouseBG/CanelButton").GetComponent<Button>();
        BtySureHouse = transform.Find("BuyHouseBG/BuyButton").GetComponent<Button>();
        Toll = transform.Find("BuyHouseBG/BlueBG/TollText/TollTextNumber").GetComponent<Text>();
        mBtyCancleHouse.onClick.AddListener(onCanelBuy);
        BtySureHouse.onClick.AddListener(onBuy);
    }
    private void OnEnable()
    {
        // Selection waits one frame so the buy button exists and is active before the event system
        // focuses it.
        StartCoroutine(delay());
        // Listeners added here are removed in OnDisable, so each showing registers once.
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.LandyBuyResponseEvent, BuyResponseEvent);
        Singleton<InputKeyManager>.Instance.register(this);
    }
    IEnumerator delay()
    {
        yield return new WaitForEndOfFrame();
        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(BtySureHouse.gameObject);
    }
    private void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.LandyBuyResponseEvent, BuyResponseEvent);
    }
    private void BuyResponseEvent(EventBase eb)
    {
         gameObject.SetActive(false);
    }
    public void setData(BuildingInfo data)
    {
        mData = data;
        // The current logic is cast to LogicGame; setData must run before onBuy, onCanelBuy or the
        // Back key, which all read mHouseB and mData.
        mHouseB = (LogicGame)Singleton<LogicManager>.Instance.getCurrent();
        this.Hspace_text.text = "￥" + Singleton<UIManager>.Instance.moneyChange(data.Price);
        Toll.text = "￥" + Singleton<UIManager>.Instance.moneyChange(data.Toll);
    }
    public void onBuy()
    {
        mHouseB.landBuyRequest(mData.BlockIndex, mData.Price);
        gameObject.SetActive(false);
    }
    public void onCanelBuy()
    {
        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
        // A block index of -1 tells the game logic the plot was declined.
        mHouseB.landBuyRequest(-1, mData.Price);
        gameObject.SetActive(false);
    }
    public bool keyPressed(Key key)
    {
        return false;
    }
    public bool keyReleased(Key key)
    {
        if(key == Key.Back)
        {
            // On the first "Work" guide outside a home game the Back key is swallowed, so the player
            // cannot skip the purchase.
            if(Singleton<GuideHallManger>.Instance.isFrist("Work") && !(mHouseB is LogicHomeGame))
                return true;
            else
            {
                // Releasing Back declines the plot, as the cancel button does.
                mHouseB.landBuyRequest(-1, mData.Price);
                gameObject.SetActive(false);
                return true;
            }
        }
        else
            return false;
    }
}
