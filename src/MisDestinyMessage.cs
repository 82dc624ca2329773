/*
 * Looks up the destiny panel's name, fortune and tips text children by name in Awake, replacing
 * whatever those public fields held before.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;


public class MisDestinyMessage : MonoBehaviour
{
    public Text Text_name;
    public Text Text_fortune;
    public Text Text_tips;
    public string SmallImage;
    void Awake()
    {
        Text_name = transform.Find("Text_name").GetComponent<Text>();
        Text_fortune = transform.Find("Text_fortune").GetComponent<Text>();
        Text_tips = transform.Find("Text_tips").GetComponent<Text>();
    }
    public void SetData(Monopoly.DestinyEvent data)
    {

    }
}
