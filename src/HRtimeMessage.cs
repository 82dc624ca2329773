/*
 * Shows a work countdown. setData starts CountTime with the job time cut to whole seconds. For
 * example, 3.7 shows 3, 2 and 1 a second apart, then the object hides; zero or less hides it at
 * once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Monopoly;

public class HRtimeMessage : MonoBehaviour 
{

    private Text mTimeText;

    public float mTime = 0;
	void Awake () 
    {
        mTimeText = transform.Find("Text").GetComponent<Text>();

	}
	
	public void setData(JobInfo data)
    {

        this.mTime = data.Time;
        StartCoroutine("CountTime", (int)mTime);
    }

    IEnumerator CountTime(int cTime)
    {
        while (cTime > 0)
        {
            mTimeText.text = "工作中，剩余： " + cTime + "秒";
            yield return new WaitForSeconds(1f);
            cTime--;
        }

        this.gameObject.SetActive(false);

    }

}
