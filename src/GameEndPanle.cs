/*
 * Fills the results screen from an EndGame message. It sets the win or lose banner, then credits,
 * cash, property value and total, each formatted by UIManager.moneyChange, then the winner's name
 * and avatar. While enabled it listens for keys and selects the back-hall button. Clicking that
 * button clears the Work guide entry, exits the game and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
using UnityEngine.EventSystems;

/// <summary>
/// The end-of-game results. Back or the back-hall button leaves the game.
/// </summary>
public class GameEndPanle : MonoBehaviour, KeyInputListener
{

    private Image MLoseOrWin;
    private Button mBty;
    private LogicGame mEnd;
    Image mAvatar;
    Text mScoreText;

    Text mMoneyText;

    Text mHouseMoneyText;

    Text mTotalText;
    Text mNameText;
    NetImage netImage;

    void Awake()
    {
        // The game is captured once, in Awake; both exit paths call exit on this same instance.
        mEnd = (LogicGame)Singleton<LogicManager>.Instance.getCurrent();
        MLoseOrWin = transform.Find("Image_Loser/MLoseOrWin").GetComponent<Image>();
        mBty = transform.Find("BackHall/BackHallButton").GetComponent<Button>();
        mBty.onClick.AddListener(onClickEnd);
        mScoreText = transform.Find("Image_Loser/InfoBG/ScoreText").GetComponent<Text>();
        mMoneyText = transform.Find("Image_Loser/InfoBG/MoneyText").GetComponent<Text>();
        mHouseMoneyText = transform.Find("Image_Loser/InfoBG/HouseMoneyText").GetComponent<Text>();
        mTotalText = transform.Find("Image_Loser/InfoBG/TotalMoneyText").GetComponent<Text>();
        mNameText = transform.Find("Image_Loser/InfoBG/NameText").GetComponent<Text>();
        netImage = transform.Find("Image_Loser/InfoBG/HeadImage").GetComponent<NetImage>();
    }

    void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
        EventSystem.current.SetSelectedGameObject(mBty.gameObject);
    }


    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
    }

    void onClickEnd()
    {
        // The Work guide entry is deleted only when isFrist returns true for it.
        if (Singleton<GuideHallManger>.Instance.isFrist("Work"))
        {
            Singleton<GuideHallManger>.Instance.delete("Work");

        }
        mEnd.exit();
        gameObject.SetActive(false);
    }
    public void setData(Monopoly.EndGame data)
    {
        string pathImage = data.Win ? "UI/Image/WinOrLose/Win" : "UI/Image/WinOrLose/Lose";
        MLoseOrWin.sprite = Resources.Load(pathImage, typeof(Sprite)) as Sprite;
        MLoseOrWin.SetNativeSize();
        // The labels follow the data, not the field names: mHouseMoneyText shows Winmoney as cash,
        // and mMoneyText shows Winfundmoney as the property value.
        mScoreText.text = "获得积分：" + Singleton<UIManager>.Instance.moneyChange(data.Credits);

        mHouseMoneyText.text = "获得现金：" + Singleton<UIManager>.Instance.moneyChange(data.Winmoney);

        mMoneyText.text = "房产折算：" + Singleton<UIManager>.Instance.moneyChange(data.Winfundmoney);

        mTotalText.text = "总共：" + Singleton<UIManager>.Instance.moneyChange(data.Wintotal);
        Player p = Singleton<PlayerManager>.Instance.getPlayer(data.Winnerid);

        // An avatar starting with http is passed as it is; any other value gets the
        // UI/Image/Avatar resource folder put in front.
        if (p.avatar.StartsWith("http"))
        {
           netImage. setImage(p.avatar);
        }
        else
        {
           netImage. setImage("UI/Image/Avatar/" + p.avatar);
        }
        mNameText.text = p.name;
    }

    #region KeyInputListener
    /// <summary>
    /// Key presses are never consumed; only the release of Back is handled.
    /// </summary>
    public bool keyPressed(Key key)
    {
        return false;
    }


    /// <summary>
    /// Back exits straight away, without the guide step or hiding the panel that the button does.
    /// </summary>
    public bool keyReleased(Key key)
    {
        if (key == Key.Back)
        {
            mEnd.exit();
            return true;
        }
        return false;
    }
    #endregion
}
