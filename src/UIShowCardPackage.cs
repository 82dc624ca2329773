/*
 * setData drives the card-package display, and key input is registered only while the panel is
 * enabled. setData picks the row start from the card count, tweens the background to the origin,
 * deals the cards once that tween ends, and starts the hide timer. clear destroys the dealt cards,
 * resets the background and deactivates the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
using DG.Tweening;

/// <summary>
/// Slides in a panel for a bought card package, then deals its cards one by one. It hides itself
/// after 2 seconds or on Back, whichever comes first.
/// </summary>
public class UIShowCardPackage : MonoBehaviour , KeyInputListener
{

    RectTransform mBG;
    GameObject mItemPrefab;
    /// <summary>
    /// Row start: setData sets x from the card count, and y stays -50.
    /// </summary>
    Vector3 mStartPos = new Vector3(0, -50f, 0f);
    /// <summary>
    /// Background position read in Awake; clear restores it so the next setData slides in again.
    /// </summary>
    Vector3 mBGDefaultPositon;

    CardPackageBuyResponse mData;
    List<GameObject> mCardList = new List<GameObject>();
    WaitForSeconds mWait;


    void Awake()
    {
        mItemPrefab = Resources.Load("UI/Prefab/Hall/ShowCardItem") as GameObject;
        mBG = transform.Find("Image").GetComponent<RectTransform>();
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

    public void setData(CardPackageBuyResponse data)
    {
        mData = data;
        // Only 2, 3 or 4 cards set x; any other count reuses the previous x. For example, 4 cards
        // start at -403.5 and land at -403.5, -134.5, 134.5 and 403.5.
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
        // The hide timer starts now, not after the 0.2-second slide ends.
        mBG.DOAnchorPos3D(Vector3.zero, 0.2f).OnComplete(() => 
        { 
            StartCoroutine(showCards(0));
        });
        StartCoroutine(delay());
    }


    /// <summary>
    /// Each card is placed 1300 units right of the row start and tweened to start + index × 269 in
    /// 0.2 seconds. The next card follows 0.3 seconds later through a new coroutine. CardList must
    /// not be empty.
    /// </summary>
    IEnumerator showCards(int index)
    {
        Image image = Object.Instantiate(mItemPrefab).GetComponent<Image>();
        image.sprite = Resources.Load("UI/Image/UIimage/UIcard/"+mData.CardList[index].Icon+"_detail", typeof(Sprite)) as Sprite;
        Vector3 pos = new Vector3(mStartPos.x + index * 269, mStartPos.y, mStartPos.z);

        RectTransform rt = image.GetComponent<RectTransform>();
        image.transform.parent = mBG.transform;
        rt.anchoredPosition3D = new Vector3(mStartPos.x+1300, mStartPos.y, mStartPos.z);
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

    /// <summary>
    /// Only the release of Back is consumed; all other keys pass through to other listeners.
    /// </summary>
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
    /// Deactivating the object also stops any pending timer or deal coroutine, so a clear triggered
    /// by Back is not followed by a second one from the timer.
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
    }

   
}
