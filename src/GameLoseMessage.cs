/*
 * Shows the lose screen, with a watch button and a return button; watch is selected when the
 * screen is shown. Return and a released Back key both call exit on the LogicGame cached in Awake.
 * Watch hides this screen and calls witnessGame on the panel given through setData, so setData
 * must run first. While enabled, the screen is registered for key input.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
//失败界面
public class GameLoseMessage : MonoBehaviour, KeyInputListener
{
    private Button BtyWath;
    private Button BtyReturn;
    private GameLosePanle gp;
    private LogicGame lg;
    void Awake()
    {

        lg = (LogicGame)LogicManager.Instance.getCurrent();
        BtyWath = transform.Find("Watching/WatchingButton").GetComponent<Button>();
        BtyWath.onClick.AddListener(onClickBtyWath);
        BtyReturn = transform.Find("BackHall/BackHallButton").GetComponent<Button>();
        BtyReturn.onClick.AddListener(onClickBtyReturn);

    }

    void OnEnable()
    {
        InputKeyManager.Instance.register(this);
        EventSystem.current.SetSelectedGameObject(BtyWath.gameObject);//设置选中对象
    }
    void OnDisable()
    {
        InputKeyManager.Instance.unregister(this);
    }

    public void setData(GameLosePanle panel)
    {
        this.gp = panel;
    }

    private void onClickBtyReturn()
    {
        this.lg.exit();

    }

    private void onClickBtyWath()
    {
        this.gameObject.SetActive(false);

		gp.witnessGame ();

    }

    /// <summary>
    /// Returns false for every key press; only key releases are acted on.
    /// </summary>
    public bool keyPressed(Key key)
    {
        return false;
    }

    /// <summary>
    /// Back acts like the return button and exits the game.
    /// </summary>
    public bool keyReleased(Key key)
    {
        if (key == Key.Back)
        {
            this.lg.exit();
            return true;
        }
        return false;
    }
}
