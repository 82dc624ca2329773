/*
 * Shows short-lived tips and a single notice in response to dispatcher events. TipsEvent tips are
 * shown one at a time through the WaitTime coroutine, and the state flag is false while a new tip
 * slides in. Tips arriving during that slide wait in lTip until Update starts the next one. At
 * most three tips stay on screen, with older ones pushed upward. NoticeEvent data fills the
 * NoticeMessage, which is hidden three seconds after the latest notice. Disabling removes the
 * listeners and drops every shown and queued tip.
 */
using Monopoly;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TipManger : MonoBehaviour
{
    NoticeMessage Notice;
    List<GameObject> tipObjects = new List<GameObject>();
    List<TipsInfo> lTip = new List<TipsInfo>();
    bool state = true;
    void Awake()
    {
        // The notice lives on the UI_StartPoint child, which must exist, and it stays hidden until
        // a notice arrives.
        Notice = transform.Find("UI_StartPoint").gameObject.AddComponent<NoticeMessage>();
        Notice.gameObject.SetActive(false);
    }
    void OnEnable()
    {
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.TipsEvent, TooltipEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.NoticeEvent, NotiEvent);
    }
    void NotiEvent(EventBase eb)
    {
        Monopoly.Notice mData = eb.eventValue as Monopoly.Notice;
        Notice.SetData(mData);
        Notice.gameObject.SetActive(true);
        // A newer notice restarts the wait, so an older one's wait cannot hide it early.
        StopCoroutine("NoticeWaitTime");
        StartCoroutine("NoticeWaitTime");
    }
    IEnumerator NoticeWaitTime()
    {
        yield return new WaitForSeconds(3);
        Notice.gameObject.SetActive(false);
    }
    void OnDisable()
    {
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.TipsEvent, TooltipEvent);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.NoticeEvent, NotiEvent);
        for (int i=0;i< tipObjects.Count;i++)
        {
            Destroy(tipObjects[i]);
        }
        tipObjects.Clear();
        lTip.Clear();
    }
    private void TooltipEvent(EventBase eb)
    {
       TipsInfo data = eb.eventValue as TipsInfo;
        // A tip that arrives mid-slide is queued rather than shown over the one still moving.
        if (!state)
        {
            lTip.Add(data);
        }
        else
        {
            StartCoroutine( WaitTime(data));
        }
        
       
    }
    private void Update()
    {
        if (state)
        {
            // Starts at most one queued tip per frame, and only after the previous slide-in has
            // finished.
            if (lTip.Count>0)
            {
                TipsInfo data = lTip[0];
                lTip.RemoveAt(0);
                StartCoroutine(WaitTime(data));
            }
          
        }
    }
    IEnumerator WaitTime(TipsInfo data)
    {
        state = false;
        // With three tips showing, the oldest slides out to the left and is dropped from the list.
        // Its own coroutine still destroys it later.
        if (tipObjects.Count == 3)
        {
            RectTransform RectTransforms = tipObjects[0].GetComponent<RectTransform>();
            RectTransforms.DOAnchorPos3D(new Vector3(RectTransforms.anchoredPosition3D.x - 240, RectTransforms.anchoredPosition3D.y, RectTransforms.anchoredPosition3D.z), 0.24f / 1.2f);
            tipObjects.RemoveAt(0);
        }
        for (int i = 0; i < tipObjects.Count; i++)
        {
            RectTransform RectTransforms = tipObjects[i].GetComponent<RectTransform>();
            // Pushes every remaining tip up 160 units to make room. All these moves take 0.2
            // seconds (0.24 / 1.2).
            RectTransforms.DOAnchorPos3D(new Vector3(RectTransforms.anchoredPosition3D.x, RectTransforms.anchoredPosition3D.y + 160, RectTransforms.anchoredPosition3D.z), 0.24f / 1.2f);
        }
        GameObject layerTips = GameObject.Instantiate(Resources.Load("UI/Prefab/UI_Tips") as GameObject);
        // If the prefab is active, TipMessage.Awake runs during Instantiate, so its text reference
        // is set before SetData uses it.
        layerTips.GetComponent<TipMessage>().SetData(data);
        GameObject canvas = GameObject.Find("Main/UIRoot/UI_Canvas");

        layerTips.transform.parent = canvas.transform;
        layerTips.transform.localScale = Vector3.one;
        RectTransform rts = layerTips.GetComponent<RectTransform>();
        tipObjects.Add(rts.gameObject);
        rts.anchoredPosition3D = new Vector3(-120, 270, 0);
        // Slides in from x = -120 to x = 120, and only when it completes can the next tip start.
        rts.DOAnchorPos3D(new Vector3(120, 270, 0), 0.24f / 1.2f).OnComplete(()=>
        {
            state = true;
        });
     
        // Each tip stays six seconds, then slides back out 240 units and is destroyed.
        yield return new WaitForSeconds(3f+3f);
        rts.DOAnchorPos3D(new Vector3(rts.anchoredPosition3D.x-240, rts.anchoredPosition3D.y, rts.anchoredPosition3D.z), 0.24f / 1.2f).OnComplete(() =>
        {
            Destroy(rts.gameObject);
        });
        tipObjects.Remove(rts.gameObject);
    }

}

/// <summary>
/// Fills a tip prefab: Awake finds the Text_game child, and SetData writes the tip text into it and
/// keeps the icon name.
/// </summary>
public class TipMessage : MonoBehaviour
{
    public Text Text_Game;
    public Text Text_SmallMsg;
    public string SmallIcon;
    void Awake()
    {
        Text_Game = transform.Find("Text_game").GetComponent<Text>();
    }
    public void SetData(TipsInfo data)
    {
        if (data.Type==1)
        {
            Text_Game.text = data.Tips;
            SmallIcon = data.SmallIcon;
        }
        else
        {
            Text_Game.text = data.Tips;
            SmallIcon = data.SmallIcon;
        }
    
    
    }
}
