/*
 * Fills a toll payment panel from a PayTollEvent: the building name, its owner's name and base
 * toll, the building and street bonuses as percentages, and the total toll as a deducted amount.
 * Awake finds each text by its child path.
 */
using UnityEngine;
using Monopoly;
using UnityEngine.UI;

public class PayTollMessage : MonoBehaviour 
{
    public Text House_name;
    public Text House_Value;
    
    public Text House_grade;
    public Text House_Belong;
    public Text House_RollCoin;
    public Text House_addCoin;
    public Text House_RollMoney;
    void Awake()
    {
        House_name = transform.Find("Home_Name/Text").GetComponent<Text>();
        House_Belong = transform.Find("Equity/House_Belong").GetComponent<Text>();
        House_RollCoin = transform.Find("Basic/House_RollCoin").GetComponent<Text>();
        House_grade = transform.Find("Chain/Text").GetComponent<Text>();
        House_addCoin = transform.Find("HouseValue/House_addCoin").GetComponent<Text>();
        House_RollMoney = transform.Find("AllMoney/House_RollMoney").GetComponent<Text>();
    }
    public void SetData(PayTollEvent data)
    {
        House_name.text = data.Building.Name;

        // The owner's display name comes from the player manager, looked up by the building's
        // OwerID.
        House_Belong.text = Singleton<PlayerManager>.Instance.getPlayer(data.Building.OwerID).name;

        House_RollCoin.text = Singleton<UIManager>.Instance.moneyChange(data.Building.Toll);

        House_addCoin.text = data.AdditionByBuilding.ToString() + "%";
        House_grade.text = data.AdditionByStreet.ToString() + "%";
        // The leading spaces and minus sign show the total as money paid out, for example "   -"
        // followed by the formatted toll.
        House_RollMoney.text = "   -" + Singleton<UIManager>.Instance.moneyChange(data.Toll);
    }
}
