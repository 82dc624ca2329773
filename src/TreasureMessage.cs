/*
 * A treasure reward panel: SetData shows the description and the money gained and loads the icon.
 * It animates the icon from zero scale at (-30,-175) up to full size while it rises to y 125 over
 * one second. clear empties the texts and puts the icon back at that hidden start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Monopoly;
using DG.Tweening;

public class TreasureMessage : MonoBehaviour
{
    public Text Text_Rattiy;
    public Text Text_tips;
    public Text Text_Coin;
    
    Image mIcon;

    void Awake()
    {
        Text_tips = transform.Find("TopText").GetComponent<Text>();
        Text_Coin = transform.Find("MoneyText").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        // The icon starts at zero scale, so it stays invisible until SetData grows it.
        mIcon.transform.localScale = new Vector3(0,0,0);
    }

    public void SetData(TreasureEvent data)
    {
        Text_tips.text = data.Desc;
        Text_Coin.text = " +$" + Singleton<UIManager>.Instance.moneyChange(data.Price);
        mIcon.sprite = Resources.Load("UI/Image/TreasurBox/" + data.Icon, typeof(Sprite)) as Sprite;
        mIcon.transform.localPosition = new Vector3(-30,-175);
        mIcon.transform.DOScale(1,1);
        mIcon.transform.DOLocalMoveY(125,1);
    }

    IEnumerator iconAnimation()
    {
        yield return new WaitForSeconds(1f);
    }

    public void clear()
    {
        Text_tips.text = string.Empty;
        Text_Coin.text = string.Empty;
        mIcon.transform.localScale = new Vector3(0, 0, 0);
        mIcon.transform.localPosition = new Vector3(-30, -175);
    }
	
}
