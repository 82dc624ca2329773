/*
 * Drives the create-role form. While enabled, it takes the current LogicLogon and listens for the
 * random-name event, whose string fills the name field. The random button asks the logon logic for
 * a name. The create button removes the "CreateRole" guide entry, picks a head image, sends the
 * name and image to createRole, and shows a wait box.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Logon;
public class CreateRoleMessage : MonoBehaviour
{
    private RectTransform rt;
    private RectTransform rts;
    public Text RoleName;
    public Button BtyTrand;
    public Button BtyCrole;
    private GameObject mMask;

    public LogicLogon mCreatR;
    public string mName;
    private string mHeadImage = string.Empty;


    void Awake()
    {
        RoleName = transform.Find("InputName/Text_Name").GetComponent<Text>();
        BtyTrand = transform.Find("Trande/BtyTrande").GetComponent<Button>();
        BtyTrand.onClick.AddListener(Trand);
        BtyCrole = transform.Find("Crole/BtyCrole").GetComponent<Button>();
        BtyCrole.onClick.AddListener(CRrole);
    }
    void Start()
    {
        EventSystem.current.SetSelectedGameObject(this.BtyTrand.gameObject);
    }

    private void Trand()
    {
        this.mCreatR.randomName();
    }
    private void CRrole()
    {
        Singleton<GuideHallManger>.Instance.delete("CreateRole");
        // Random.Range on ints excludes its upper bound, so this yields Handle_1 to Handle_3. It
        // also replaces any name set through avatarImageSelect.
        this.mHeadImage ="Handle_" + UnityEngine.Random.Range(1, 4);
        this.mCreatR.createRole(RoleName.text, mHeadImage);
        UIManager.Instance.openWaitMsgBox("请稍候...", null);
    }
    public void avatarImageSelect(string name)
    {
        this.mHeadImage = name;
    }
    void OnEnable()
    {
        mCreatR =LogicManager.Instance.getCurrent() as LogicLogon;
        
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.RandomRoleNameEvent, RoleNameEvent);
    }

    private void RoleNameEvent(EventBase eb)
    {
        string name = eb.eventValue as string;
        this.mName = name;
        RoleName.text = name;

    }
    public void setData(LoginResponse data)
    {
        this.RoleName.text = data.Nick;
    }
    
    void OnDisable()
    {
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.RandomRoleNameEvent, RoleNameEvent);
    }
}
