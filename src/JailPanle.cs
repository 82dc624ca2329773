/*
 * Shows a timed notice. SetData stores a label prefix, shows the panel, and reveals a prison icon
 * when the prefix matches the imprisoned label. A coroutine then rewrites the remaining seconds
 * each second and hides both when it reaches zero.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;
using UnityEngine.UI;

public class JailPanle : MonoBehaviour
{

    public Text ShowTime;
    public float mTime;

    String mPrefix;
    Image mPrisionImage;
    void Awake()
    {
        ShowTime = transform.Find("PrisionText").GetComponent<Text>();
        mPrisionImage= transform.parent.transform.Find("HeadImage/PrisionImage").GetComponent<Image>();
    }

    // Use this for initialization
    void Start()
    {

    }

    public void SetData(int time,String str)
    {
        mPrefix = str;
        this.gameObject.SetActive(true);
        if (str.Equals("监禁中"))
        {
            mPrisionImage.gameObject.SetActive(true);
        }
        mTime = time;
        base.StartCoroutine("CountTime", (int)mTime);
    }

    IEnumerator CountTime(int cTime)
    {
        // Example: time 3 shows 3, 2, 1 a second apart, then hides; 0 or less hides at once.
        while (cTime > 0)
        {
            ShowTime.text = mPrefix + "，剩余时间："+cTime+"秒";
            yield return new WaitForSeconds(1);
            cTime--;
        }
        this.gameObject.SetActive(false);
        mPrisionImage.gameObject.SetActive(false);
    }
}
