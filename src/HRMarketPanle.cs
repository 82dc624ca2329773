/*
 * Shows up to three job offers from an HR market event, and reports a refusal to the game logic as
 * workChoice(-1). Awake caches the current LogicGame and binds the slots Work_1 to Work_3. SetData
 * fills one slot per job and hides the rest. A refusal comes from the cancel button or the Back
 * key, and this panel takes Back key input only while it is enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Monopoly;
using UnityEngine.EventSystems;

public class HRMarketPanle : MonoBehaviour, KeyInputListener
{

    private void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
    }

    private void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
    }

    public Button BtyGiveUp;

    /// <summary>
    /// Taken once in Awake, so it keeps the logic that was current then.
    /// </summary>
    LogicGame mHR;

    //功能提示
    GameObject mWorkNotice;

    List<HRMarketMessage> mItemList = new List<HRMarketMessage>();

    private void Awake()
    {
        mHR = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;

        // Although public, the field is overwritten here from the CanelButton child.
        BtyGiveUp = transform.Find("WorkBG/CanelButton").GetComponent<Button>();
        BtyGiveUp.onClick.AddListener(onClickBtyGive);

        for (int i = 0; i < 3; i++) {

            HRMarketMessage item = transform.Find("WorkBG/Content/Work_" + (i + 1)).gameObject.AddComponent<HRMarketMessage>();
            mItemList.Add(item);
        }
    }

    void onClickBtyGive()
    {
        // Clears the UI selection before the panel hides, so the selection does not stay on a
        // hidden button.
        EventSystem.current.SetSelectedGameObject(null);

        mHR.workChoice(-1);
        gameObject.SetActive(false);

    }

    public void SetData(Monopoly.HRMarketEvent data) {
        // More than three jobs throws on mItemList[i]. Slots beyond the list length are hidden.
        for (int i = 0; i < data.JobList.Count; i++)
        {
            var item = mItemList[i];
            item.gameObject.SetActive(true);
            item.SetData(data.JobList[i],transform);

            // BtyWorks is called only on the first slot.
            if (i == 0) {
                item.BtyWorks();
            }
            Debug.Log("到达人才市场");
        }
        // With two jobs Work_3 is hidden, and with none all three are.
        for (int i = data.JobList.Count; i < mItemList.Count; i++)
        {
            mItemList[i].gameObject.SetActive(false);
        }
    }

    //返回播放器按键
    public bool keyPressed(Key key)
    {
        return false;
    }

    public bool keyReleased(Key key)
    {
        if (key== Key.Back)
        {
            //如果是新手引导状态下，不让关闭
            if (Singleton<GuideHallManger>.Instance.isFrist("Work") && !(mHR is LogicHomeGame))
            {
                return true;
            }
            mHR.workChoice(-1);
            gameObject.SetActive(false);

            return true;
        }
        return false;
    }
}
