/*
 * Shows a rank badge; the rank index is 1-based, so rank 1 uses spriteList[0], sized to the
 * sprite's native size.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UIGamePlayerRank : MonoBehaviour {
    public List<Sprite> spriteList = new List<Sprite>();
    Image mImage;

    void Awake()
    {
        mImage = GetComponent<Image>();
    }

    public void setRankIndex(int index)
    {
        mImage.sprite = spriteList[index - 1];
        mImage.SetNativeSize();
    }
}
