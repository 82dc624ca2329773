/*
 * Drives one job card in the job market. init finds the card's texts and adds a
 * NormalButtonSelect. Its highlight image is the grandparent's child named after this object plus
 * "BG", e.g. "Job1BG" for "Job1". SetData fills the card. A click sends the job id to the current
 * game logic and hides the container that was passed in.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
using UnityEngine.EventSystems;
public class HRMarketMessage : MonoBehaviour
{
    private Text Work_Name;
    private Text Text_intro;
    private Text Text_Time;
    private Text Text_Gain;
    private Button BtyWork;
    public Text sHtime;
    private LogicGame mHR;
    private JobInfo mData;
    public Transform mGo;
    private bool mInit = false;
    void Awake()
    {
        init();
    }

    void Start()
    {
        BtyWork.onClick.AddListener(onClickBtyWork);
    }



    /// <summary>
    /// Guarded by mInit because SetData can run before Awake, for instance while the object is
    /// still inactive.
    /// </summary>
    private void init()
    {
        if (mInit)
        {
            return;
        }
        Work_Name = transform.Find("TopImage/TopText").GetComponent<Text>();
        Text_intro = transform.Find("WorkIntroduceText").GetComponent<Text>();
        Text_Time = transform.Find("WorkTimeText").GetComponent<Text>();
        Text_Gain = transform.Find("SalaryText").GetComponent<Text>();
        // The button sits on this object, so the NormalButtonSelect added on the next line is the
        // one fetched from BtyWork.
        BtyWork = transform.GetComponent<Button>();
        this.gameObject.AddComponent<NormalButtonSelect>();
        NormalButtonSelect s = BtyWork.gameObject.GetComponent<NormalButtonSelect>();
        s.SelectImage = transform.parent.parent.Find(this.transform.name + "BG").GetComponent<Image>();
        s.maxScale = 1f;
        mInit = true;
    }

    /// <summary>
    /// 使用
    /// </summary>
    public void SetData(JobInfo data, Transform go)
    {
        if (!mInit)
        {
            init();
        }
        mGo = go;
        mHR = LogicManager.Instance.getCurrent() as LogicGame;

        mData = data;
        Work_Name.text = data.Name;
        Text_intro.text = data.Desc;
        // In a LogicHomeGame, the time counts rounds to skip; otherwise it is a duration in
        // seconds.
        if ((mHR as LogicHomeGame) != null)
        {
            Text_Time.text = "跳过" + data.Time + "回合";
        }
        else
        {
            Text_Time.text = "工作时间: " + data.Time + "s";
        }
        Text_Gain.text = "+ " + UIManager.Instance.moneyChange(data.Reward);
    }




    private void onClickBtyWork()
    {
        EventSystem.current.SetSelectedGameObject(null);
        mHR.workChoice(mData.JobID);
        this.mGo.gameObject.SetActive(false);
    }
    /// <summary>
    /// Gives this card focus, so it can be selected before the player moves.
    /// </summary>
    public void BtyWorks()
    {
        EventSystem.current.SetSelectedGameObject(this.BtyWork.gameObject);
    }
}
