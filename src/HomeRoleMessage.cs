/*
 * Drives one role entry in the home role selection list. SetData stores the panel, the role data
 * and the list position, and shows the icon and name. When selected, the entry shows its
 * background, lights the RoleType child at MRoleOrder, sends the role to the panel's RoleSave and
 * plays the role's select sound. Deselecting turns the child off and hides the background unless
 * the toggle is on. Clicking locks the choice: the entry stops reacting to selection, ticks and
 * shows its toggle, and tells the panel through setButtonSele.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Monopoly;
public class HomeRoleMessage : MonoBehaviour 
{
    private HomeRoleSelectedPanel mHRp;
    private RoleModelInfo mdata;
    private Image mRoleIcon;
    private Transform mBG;
    private Text mRoleName;
    private Toggle mToggle;
    private GameObject mRoleType;
    private int mIndex;
    List<GameObject> order=new List<GameObject>();

	void Awake () 
    {
        mRoleIcon = transform.Find("HeadImage").GetComponent<Image>();
        mRoleName = transform.Find("NameText").GetComponent<Text>();

        mToggle = transform.Find("Toggle").GetComponent<Toggle>();
        mToggle.gameObject.SetActive(false);
        mRoleType = transform.Find("RoleType").gameObject;
        mBG = transform.Find("RoleBGImage");
        mBG.gameObject.SetActive(false);
        transform.GetComponent<Button>().onClick.AddListener(enter);
	}
    void Start() 
    {
        EventTriggerListener.Get(this.gameObject).OnSelected += onchoice;
        EventTriggerListener.Get(this.gameObject).OnDeSelected += dechoice;
    }

    private int mRoleOrder;

    public int index
    {
        get
        {
            return mIndex;
        }
    }

    public int MRoleOrder
    {
        get
        {
            return mRoleOrder;
        }
        set
        {
            mRoleOrder = value;
        }
    }

    public string getDesc() 
    {
        return mdata.Desc;
    }

    public void SetData(HomeRoleSelectedPanel Rp,RoleModelInfo data,int index)
    {
        this.mIndex = index;
        this.mHRp = Rp;
        mdata = data;

        mRoleIcon.sprite= Resources.Load<Sprite>("UI/Image/Avatar/"+data.Icon);
        mRoleIcon.SetNativeSize();
        mRoleName.text = data.Name;
    }
    private void onchoice(GameObject data)
    {
        mBG.gameObject.SetActive(true);
        // MRoleOrder must be a valid child index of RoleType, or GetChild throws.
        mRoleType.transform.GetChild(MRoleOrder).gameObject.SetActive(true);
        Button BtyRole = transform.GetComponent<Button>();
        mHRp.RoleSave(mdata,BtyRole);

	Singleton<AudioManager>.Instance.play(mdata.Icon, AudioActionType.SelectRole, true);
    }

    private void dechoice(GameObject go)
    {
        Debug.Log("      物体被取消旋转那个了");
        mRoleType.transform.GetChild(MRoleOrder).gameObject.SetActive(false);
        // A ticked toggle marks an entered role, so its background stays visible after focus moves
        // away.
        if (!mToggle.isOn) 
        {
            mBG.gameObject.SetActive(false);
        }

    }

    private void enter()
    {
       
        // Unsubscribing first keeps later deselection from undoing the entered look.
        EventTriggerListener.Get(this.gameObject).OnSelected -= onchoice;
        EventTriggerListener.Get(this.gameObject).OnDeSelected -= dechoice;
        Debug.Log("      物体被enter了");
        mToggle.isOn = true;
        mToggle.gameObject.SetActive(true);

        mHRp.setButtonSele(transform.gameObject,mdata);
        
        int i = MRoleOrder;
        mRoleType.transform.GetChild(i).gameObject.SetActive(true);
        
    }
    public void selectedEnd()
    {
    }

    /// <summary>
    /// Ticking the toggle before onchoice keeps the background shown when focus later leaves this
    /// entry.
    /// </summary>
    public void onSelect()
    {
        mToggle.isOn = true;
        onchoice(null);
    }

    void OnDisable()
    {
        // The order resets to 0 each time the entry is disabled, so it has to be set again before
        // the next selection.
        MRoleOrder = 0;
    }

    void OnDestroy()
    {
        
    }
    public void CloseImgRole()
    {
    }



}
