/*
 * Shows a card's detail picture: Awake finds the CardHouse image, and SetData loads the sprite
 * named by the card icon plus "_detail".
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
public class CardHouseMessage : MonoBehaviour 
{
    private Image mImageIcon;

	void Awake() 
	{
        mImageIcon = transform.Find("CardHouse").GetComponent<Image>();

	}

    public void SetData(CardInfo data) 
    {
        

        mImageIcon.sprite = Resources.Load("UI/Image/UIimage/UIcard/" + data.Icon+"_detail", typeof(Sprite)) as Sprite;

    }
}
