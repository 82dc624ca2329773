/*
 * Shows the cards from a card-house event. The background slides to the origin first, then the
 * cards are dealt one every 0.3 seconds, each flying in from 1300 units to the right. setData
 * starts both the deal and a 2-second timer. When the timer fires or Back is released, clear
 * destroys the dealt cards, puts the background back, hides the panel and tells the game panel its
 * animation is finished. Key input is registered only while the panel is enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Monopoly;

public class CardHousePanle : MonoBehaviour , KeyInputListener
{
    GamePanle mGp;
    RectTransform mBG;
    GameObject mItemPrefab;
    /// <summary>
    /// Left end of the card row. y stays -50, and setData sets x from the card count.
    /// </summary>
    Vector3 mStartPos = new Vector3(0, -50, 0);
    /// <summary>
    /// Background position read in Awake; clear restores it so the next setData slides in from the
    /// same place.
    /// </summary>
    Vector3 mBGDefaultPositon;

    CardHouseEvent mData;
    List<GameObject> mCardList = new List<GameObject>();
    WaitForSeconds mWait;

    void Awake()
    {
        mItemPrefab = Resources.Load("UI/Prefab/Hall/ShowCardItem") as GameObject;
        mBG = transform.Find("UIShowCardPackage/Image").GetComponent<RectTransform>();
        mBGDefaultPositon = mBG.anchoredPosition3D;
        mWait = new WaitForSeconds(0.3f);
    }


    void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
    }


    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
    }




    public void setData(CardHouseEvent data, GamePanle gp)
    {
        mGp = gp;
        mData = data;
        // Only counts of 2, 3 or 4 set x; any other count keeps the x left by an earlier call (0
        // on first use). For example, 3 cards start at -134.5 and land at -134.5, 134.5 and 403.5.
        switch (data.CardList.Count)
        {
            case 2:
                mStartPos.x = -80f;
                break;
            case 3:
                mStartPos.x = -134.5f;
                break;
            case 4:
                mStartPos.x = -403.5f;
                break;
        }
        // Dealing waits for the 0.2-second slide to finish, but the 2-second timer below counts
        // from this call.
        mBG.DOAnchorPos3D(Vector3.zero, 0.2f).OnComplete(() =>
        {
            StartCoroutine(showCards(0));
        });
        StartCoroutine(delay());
        Debug.Log("到达卡牌屋");

    }


    /// <summary>
    /// Deals the card at index, then waits mWait and starts a new coroutine for the next card.
    /// setData starts it at 0, so CardList needs at least one entry or the list indexer throws.
    /// </summary>
    IEnumerator showCards(int index)
    {
        Image image = Object.Instantiate(mItemPrefab).GetComponent<Image>();
        image.sprite = Resources.Load("UI/Image/UIimage/UIcard/" + mData.CardList[index].Icon + "_detail", typeof(Sprite)) as Sprite;
        // Cards sit 269 units apart; in a row starting at -80 the second card lands at 189.
        Vector3 pos = new Vector3(mStartPos.x + index * 269, mStartPos.y, mStartPos.z);

        RectTransform rt = image.GetComponent<RectTransform>();
        image.transform.parent = mBG.transform;
        // Each card starts 1300 units right of the row start and tweens to its slot in 0.2
        // seconds.
        rt.anchoredPosition3D = new Vector3(mStartPos.x + 1300, mStartPos.y, mStartPos.z);
        rt.DOAnchorPos3D(pos, 0.2f);
        image.transform.localScale = Vector3.one;
        mCardList.Add(image.gameObject);
        index++;

        if (index < mData.CardList.Count)
        {
            yield return mWait;
            StartCoroutine(showCards(index));
        }
    }


    IEnumerator delay()
    {
        yield return new WaitForSeconds(2);
        clear();
    }

    #region KeyInputListener
    public bool keyPressed(Key key)
    {
        return false;
    }


    public bool keyReleased(Key key)
    {
        if (key == Key.Back)
        {
            clear();
            return true;
        }
        return false;
    }
    #endregion

    /// <summary>
    /// Shared exit for the timer and Back. mGp must already be set by setData before this runs.
    /// </summary>
    void clear()
    {
        foreach (var item in mCardList)
        {
            Object.Destroy(item);
        }
        mCardList.Clear();
        mBG.anchoredPosition3D = mBGDefaultPositon;
        gameObject.SetActive(false);
        mGp.finishAnimor();
    }

}
