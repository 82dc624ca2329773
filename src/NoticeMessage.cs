/*
 * Shows a notice's content in the StartPoint text; init runs only once, from Awake or from SetData
 * if that comes first.
 */
using UnityEngine;
using Monopoly;
using UnityEngine.UI;

public class NoticeMessage : MonoBehaviour
{
    bool mInit;
    Text UI_StartPoint;
    void Awake()
    {
    	init();
    }

    void init()
    {
        if (mInit)
            return;

        UI_StartPoint = transform.Find("StartPoint").GetComponent<Text>();
        mInit = true;
    }

    public void SetData(Notice data)
    {
        if (!mInit)
            init();
        
        UI_StartPoint.text = data.Content;
    }
}
