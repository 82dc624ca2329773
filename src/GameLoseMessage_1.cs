/*
 * Shows a lose screen with a single return button, which Awake focuses. Clicking it exits the
 * current LogicGame, calls ReturnFall on the panel passed to SetData, and hides the screen.
 * SetData must therefore run before the click.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class GameLoseMessage_1 : MonoBehaviour 
{
    private Button BtyReturnHall;
    private LogicGame mReturn;

    private GameLosePanle mGP;


    void Awake ()
    {
        BtyReturnHall = transform.Find("BtyReturn").GetComponent<Button>();
        EventSystem.current.SetSelectedGameObject(this.BtyReturnHall.gameObject);

        BtyReturnHall.onClick.AddListener(onClickBtyReturnHall);

    }
	void Start ()
    {
        
    }

    public void SetData(GameLosePanle GP)
    {
        mGP = GP;

    }

    private void onClickBtyReturnHall()
    {
        mReturn = LogicManager.Instance.getCurrent() as LogicGame;
        mReturn.exit();
        mGP.ReturnFall();
        this.gameObject.SetActive(false);
    }
}
