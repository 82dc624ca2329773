/*
 * ReturnFall hides this panel. witnessGame ends the game panel's animation and moves focus to its
 * dice button. Awake attaches a GameLoseMessage to UI_Defalut and links it to this panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Monopoly;


public class GameLosePanle : MonoBehaviour
{
    GameLoseMessage LoseMessage;
    GamePanle mGamePanel;


    void Awake()
    {
        LoseMessage = transform.Find("UI_Defalut").gameObject.AddComponent<GameLoseMessage>();
        LoseMessage.setData(this);
        LoseMessage.gameObject.SetActive(true);
    }

    public void setData(GamePanle gp)
    {
        mGamePanel = gp;
    }



    public void ReturnFall()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// setData must have supplied the game panel before this is called.
    /// </summary>
    public void witnessGame()
    {
        mGamePanel.finishAnimor();
        GameObject mDicket = mGamePanel.transform.Find("UI_DiceOrCard/Dick/DickButton").gameObject;

        EventSystem.current.SetSelectedGameObject(mDicket);
    }
}
