/*
 * One number button of the dice-control card. SetData stores the number and another object.
 * Clicking sends the number to the current LogicGame's controlCardNumber, clears focus, and hides
 * both this button and that object. Btychecked gives the button focus.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class ControlCardMessage : MonoBehaviour {

    public LogicGame mCtrolDice;
    private int mNumber;
    public GameObject mGo;
    void Start()
    {
        transform.GetComponent<Button>().onClick.AddListener(onClickCtrolDice);
    }

    private void onClickCtrolDice()
    {
        mCtrolDice = LogicManager.Instance.getCurrent() as LogicGame;
        mCtrolDice.controlCardNumber(mNumber);
        EventSystem.current.SetSelectedGameObject(null);
        this.gameObject.SetActive(false);
        mGo.SetActive(false);
    }
    /// <summary>
    /// 取得数据
    /// </summary>
    /// <param name="number"></param>
    public void SetData(int number,GameObject go)
    {
        mNumber = number;
        mGo = go;
    }
    public void Btychecked()
    {
        EventSystem.current.SetSelectedGameObject(this.gameObject);
    }
}
