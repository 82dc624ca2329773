/*
 * Runs a 9 second destiny countdown. OnAnimator shows "09", and each CountTimes pass waits a
 * second, lowers the count and restarts itself while the count is above 0. At "00" it calls the
 * panel's autoSelect and hides itself.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
public class DestinyShowTime : MonoBehaviour
{

    private DestinyPanle mdp;
    private Text TimeText;
    private int mCurrentIndex = 9;
    public void Awake()
    {
        TimeText = transform.Find("TopTimeText").GetComponent<Text>();
        TimeText.gameObject.SetActive(false);
    }


    public void OnAnimator(DestinyPanle dp)
    {
        TimeText.gameObject.SetActive(true);
        this.mdp = dp;
        this.mCurrentIndex = 9;
        setSprite();
        StartCoroutine("CountTimes");
    }


    private IEnumerator CountTimes()
    {
        yield return new WaitForSeconds(1);
        this.mCurrentIndex -= 1;
        setSprite();
        if (mCurrentIndex > 0) {
            StartCoroutine("CountTimes");
        }
        else
        {
            mdp.autoSelect();
            this.gameObject.SetActive(false);
        }
    }

    private void setSprite()
    {
        // The "0" prefix gives two digits, because the count stays between 0 and 9.
        TimeText.text = "0"+mCurrentIndex.ToString();
    }

}
