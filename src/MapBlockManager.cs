/*
 * Collects the board's 36 square components in index order and forwards sprite, number and
 * roadblock requests to the square at a given index, skipping squares or numbers it excludes.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using Monopoly;
using UnityEngine.UI;

public class MapBlockManager : MonoBehaviour
{
    private List<MapBlock> mBlockList = new List<MapBlock>();


    void Awake()
    {
        string blockName = "block";
        for (int i = 0; i < 36; i++)
        {
            // Children must be named block0 to block35; list position then equals the block index
            // used everywhere else.
            mBlockList.Add(this.transform.Find(blockName + i).GetComponent<MapBlock>());
        }
    }  

    public void setColor(int index, int color)
    {
       
    }  

    public void changeSprite(int index, bool bo = false)
    {
        // Corners 0, 9, 18 and 27 and the pairs 4-5, 13-14, 22-23 and 31-32 keep their sprites.
        if (index == 0 || index == 9 || index == 18 || index == 27)
        {
            return;
        }
        if (index == 4 || index == 5 || index == 13 || index == 14 || index == 22 || index == 23 || index == 31 || index == 32)
        {
            return;
        }
        // bo selects sprite 5, otherwise sprite 4.
        if (bo)
        {
            mBlockList[index].setSprite(5);
        }
        else
        {
            mBlockList[index].setSprite(4);
        }
       
    }

    public void showNumber(int index, bool show, int number)
    {
        // Numbers 11 and 13 to 17 are never shown or hidden by this call.
        if (number == 11 || (number > 12 && number < 18))
        {
            return;
        }
        mBlockList[index].showNumber(show, number);
    }

    public void setObsracle(int blockIndex = -1,string name = null, Transform trans = null,bool isShow = false,Player p = null)
    {
        // Only indexes 0 to 35 reach a square; anything else logs an error.
        if (blockIndex >= mBlockList.Count || blockIndex <= -1)
        {
            Debug.LogError("BlockIndex is not exit mBlockList");
            return;
        }
        mBlockList[blockIndex].showObstracle(isShow, name, trans,blockIndex,p);
    }
    
}
