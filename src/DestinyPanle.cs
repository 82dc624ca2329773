/*
 * Shows two destiny cards and tracks which one is picked. setData builds both cards from prefabs,
 * hands each one this panel and its side, and starts the show-time animator on DesitinyBG.
 * currentSelected records a side, autoSelect applies the recorded side, and onSelect tells each
 * card whether it was chosen. finish hands control back to the game panel, and onClearn destroys
 * the cards and hides the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using Monopoly;

public class DestinyPanle : MonoBehaviour
{
    public enum MessageType
    {
        Left,
        Right
    }
    MessageType mType;
    /// <summary>
    /// This is cleared by onClearn, which also destroys the card objects. Calling setData again
    /// without onClearn throws, because Add rejects a duplicate key.
    /// </summary>
    Dictionary<MessageType, DestinyMessage> mDesList = new Dictionary<MessageType, DestinyMessage>();
    GamePanle mGP;
    DestinyShowTime mShowTime;

    public void Awake()
    {
        // mShowTime is the component added here. setData activates it and closeShowTime
        // deactivates it.
        transform.Find("DesitinyBG").gameObject.AddComponent<DestinyShowTime>();
        mShowTime = transform.Find("DesitinyBG").GetComponent<DestinyShowTime>();
    }


    void Start()
    {

    }


    public void setData(DestinyEvent data, GamePanle gp)
    {
        mGP = gp;

        // CardList[1] becomes the right card at x 150 and CardList[0] the left card at -150, both
        // scaled to 0.8. The list therefore needs at least two entries.
        GameObject obj = Instantiate(Resources.Load("UI/Prefab/FortuneCard_1") as GameObject);
        obj.transform.parent = transform;
        obj.transform.localScale = Vector3.one * 0.8f;
        RectTransform rt = obj.GetComponent<RectTransform>();
        rt.anchoredPosition3D = new Vector3(150f, -200f, 0);

        DestinyMessage message = obj.AddComponent<DestinyMessage>();

        message.setData(this, MessageType.Right, data.CardList[1]);
        mDesList.Add(MessageType.Right, message);

        GameObject obj2 = Instantiate(Resources.Load("UI/Prefab/FortuneCard_2") as GameObject);
        obj2.transform.parent = transform;
        obj2.transform.localScale = Vector3.one * 0.8f;
        RectTransform rt2 = obj2.GetComponent<RectTransform>();
        rt2.anchoredPosition3D = new Vector3(-150f, -200f, 0);
        DestinyMessage message2 = obj2.AddComponent<DestinyMessage>();

        message2.setData(this, MessageType.Left, data.CardList[0]);
        mDesList.Add(MessageType.Left, message2);
        // Left is the pick autoSelect applies if currentSelected is never called.
        mType = MessageType.Left;

        mShowTime.gameObject.SetActive(true);
        mShowTime.OnAnimator(this);
    }

    public void autoSelect()
    {
        onSelect(mType);
    }


    public void onSelect(MessageType type)
    {
        // Exactly one card is passed true: the left card when type is Left, otherwise the right
        // card.
        mDesList[MessageType.Left].choice(type == MessageType.Left ? true : false);
        mDesList[MessageType.Right].choice(type == MessageType.Left ? false : true);
    }


    public void onClearn()
    {
        foreach (DestinyMessage message in mDesList.Values)
        {
            Destroy(message.gameObject);
        }
        mDesList.Clear();
        gameObject.SetActive(false);
    }


    public void finish()
    {
        mGP.finishAnimor();
    }


    public void closeShowTime()
    {
        mShowTime.gameObject.SetActive(false);
    }

    public void currentSelected(MessageType type)
    {
        mType = type;
    }
}
