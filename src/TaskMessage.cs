/*
 * One task row: setData parses the task's Obtain JSON array of rewards and shows each reward's
 * icon and amount in numbered children. It then sets the name and description and shows or hides
 * the mask by state. A state of 0 also adds each reward's amount to the task panel's money. States
 * 0 and 1 hide the name and show the mask, while -1 hides the mask.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
using System.Collections;
using LitJson;
using DG.Tweening;

public class TaskMessage : MonoBehaviour
{
    Image mGetAward;
    Text mTaskName;
    GameObject mTaskAnimation;

    /// <summary>
    /// The shown task's state; 2, which changes no look, until setData sets it.
    /// </summary>
    int stateID = 2;


    private void Awake()
    {
        mGetAward = transform.Find("MaskImage").GetComponent<Image>();
        mTaskName = transform.Find("NameText").GetComponent<Text>();

        mTaskAnimation = transform.Find("TaskAnimation").gameObject;
    }

    public void setData(TaskState state, TaskPanel tPanel)
    {
        JsonData jd = JsonMapper.ToObject(state.Obtain);
        Debug.Log(state.Obtain);
        string resource = "UI/Image/Task/";

        // The i-th reward fills AwardImage_(i+1) and AwardText_(i+1); for example, a two-entry
        // array fills _1 and _2.
        for (int i = 0; i < jd.Count; i++)
        {
            Image AwardImage = transform.Find("AwardImage_" + (i + 1)).GetComponent<Image>();
            AwardImage.gameObject.SetActive(true);
            AwardImage.sprite = Resources.Load<Sprite>(resource + jd[i]["icon"]);

            Text AwardText = transform.Find("AwardText_" + (i + 1)).GetComponent<Text>();
            AwardText.gameObject.SetActive(true);
            JsonData jsonNum = jd[i]["num"];
            // Amounts can arrive as int or long depending on their size, and any other JSON kind
            // leaves the text unchanged.
            if (jsonNum.IsInt)
            {
                int num = (int)jd[i]["num"];
                // Only a task in state 0 adds its rewards.
                if (state.State == 0)
                {
                    tPanel.IncreasMoney(num);
                }
                AwardText.text = Singleton<UIManager>.Instance.moneyChange(num);
            }
            else if (jsonNum.IsLong)
            {
                long num = (long)jd[i]["num"];
                if (state.State == 0)
                {
                    tPanel.IncreasMoney(num);
                }
                AwardText.text = Singleton<UIManager>.Instance.moneyChange(num);
            }
        }
        mTaskName.text = state.Name;
        stateID = state.State;
        // The description goes into the first child text of the animation object.
        mTaskAnimation.transform.GetChild(0).GetComponent<Text>().text = state.Desc;

        //判断是否领取任务
        isGetAward();
    }

    /// <summary>
    /// States other than 0, 1 and -1 change nothing, and -1 leaves the name as it was.
    /// </summary>
    void isGetAward()
    {

        if (stateID == 0)
        {
            mTaskName.gameObject.SetActive(false);
            mGetAward.gameObject.SetActive(true);
            return;
        }
        if (stateID == -1)
        {
            mGetAward.gameObject.SetActive(false);
            return;
        }
        if (stateID == 1)
        {
            mTaskName.gameObject.SetActive(false);
            mGetAward.gameObject.SetActive(true);
            return;
        }
    }
    /// <summary>
    /// Scales the description up over half a second, lifts it 300 units over one second, then hides
    /// it and shows the mask, as state 1 does.
    /// </summary>
    IEnumerator taskAnimation()
    {
        mTaskAnimation.gameObject.SetActive(true);
        mTaskAnimation.transform.DOScale(new Vector3(1, 1, 1), 0.5f);
        yield return new WaitForSeconds(0.5f);
        mTaskAnimation.transform.DOMoveY(mTaskAnimation.transform.position.y + 300, 1f);
        yield return new WaitForSeconds(1);
        mTaskAnimation.gameObject.SetActive(false);
        mTaskName.gameObject.SetActive(false);
        mGetAward.gameObject.SetActive(true);
    }
}
