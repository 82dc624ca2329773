/*
 * Shows one building image by picking a sprite by level index and player index from five sprite
 * lists. It also shows a system icon child for player slot 4 and hides it otherwise. Awake fills
 * the lookup table, so it must run before setSprite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pathfinding;
using UnityEngine;
using DG.Tweening;
using Monopoly;
using UnityEngine.UI;

public class BuildingBlock : MonoBehaviour
{
    public List<Sprite> spriteBaseList = new List<Sprite>();
    public List<Sprite> spriteLevel0List = new List<Sprite>();
    public List<Sprite> spriteLevel1List = new List<Sprite>();
    public List<Sprite> spriteLevel2List = new List<Sprite>();
    public List<Sprite> spriteLevel3List = new List<Sprite>();

    private Image mImage;
    private Transform mSystemIconImage;

    /// <summary>
    /// The outer index is the level: 0 is the base list and 1 to 4 are the Level0 to Level3 lists,
    /// in the order Awake adds them.
    /// </summary>
    private List<List<Sprite>> mSpriteList = new List<List<Sprite>>();

    // Use this for initialization
    void Awake()
    {
        mImage = GetComponent<Image>();
        mSystemIconImage = transform.Find("SystemIconImage");

        mSpriteList.Add(spriteBaseList);
        mSpriteList.Add(spriteLevel0List);
        mSpriteList.Add(spriteLevel1List);
        mSpriteList.Add(spriteLevel2List);
        mSpriteList.Add(spriteLevel3List);
    }

    public void setSprite(int index, int playerIndex)
    {
        if (index < 0 || index >= mSpriteList.Count)
        {
            Debug.LogError("index is out of range![BuildingBlock.setSprite]");
            return;
        }

        // The int overload of Random.Range excludes its maximum, so Range(0, 1) always yields 0
        // and the base level uses the first sprite.
        if (index == 0)
        {
            playerIndex = UnityEngine.Random.Range(0, 1);
        }

        // Only the level index is checked, so the chosen list must hold an entry at playerIndex;
        // index 4 needs five entries.
        mImage.sprite = mSpriteList[index][playerIndex];

        if (playerIndex == 4)
        {
            mSystemIconImage.gameObject.SetActive(true);
        }
        else
        {
            if (mSystemIconImage.gameObject.activeSelf)
            {
                mSystemIconImage.gameObject.SetActive(false);
            }
        }
    }
}
