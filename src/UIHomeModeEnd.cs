/*
 * Runs the end-of-game screen: it shows the winning player's avatar and leaves the current game
 * from either its button or the Back key.
 */
using Monopoly;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class UIHomeModeEnd : MonoBehaviour, KeyInputListener
{
    private NetImage mWinAvatar;

    private Button mBtn;

    private LogicGame mLogic;
 
	void Awake ()
	{
	    mLogic = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;

        mBtn = transform.Find("BackHall/BackHallButton").GetComponent<Button>();
        mBtn.onClick.AddListener(onClickEnd);

        mWinAvatar = transform.Find("Image_Loser/MLoseOrWin/Image").GetComponent<NetImage>();
   
	}
    void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
        // Selecting the button right away lets keyboard or controller input press it without
        // pointing first.
        EventSystem.current.SetSelectedGameObject(mBtn.gameObject);
    }

    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
    }
    
    public void  setData(EndGame data)
    {
        // The avatar image name comes from the player found by the result's Uid. SetNativeSize
        // then fits the image to its sprite.
        Player pl = Singleton<PlayerManager>.Instance.getPlayer(data.Uid);
        mWinAvatar.setImage("UI/Image/WinOrLose/" + pl.avatar);

        mWinAvatar.GetComponent<Image>().SetNativeSize();
    }
    void onClickEnd()
    {
        mLogic.exit();
        gameObject.SetActive(false);
    }

    #region KeyInputListener Interface

    public bool keyPressed(Key key)
    {

        return false;
    }

    public bool keyReleased(Key key)
    {
        // Back exits the game like the button does, but it does not hide this panel. Every other
        // key is left unhandled.
        if (key == Key.Back)
        {
            mLogic.exit();
            return true;
        }
        return false;
    }

    #endregion
}
