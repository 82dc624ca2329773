/*
 * Drives one type choice in the home role selection; GetCurrentPanel gives it the panel and its
 * type index. Pressing OK shows a ticked toggle, disables the toggle so it cannot be unticked,
 * shows the background and passes the index to setType. Disabling resets the toggle and
 * background, so the choice starts clear next time.
 */
using UnityEngine;
using UnityEngine.UI;
public class HomeTypeMessage : MonoBehaviour 
{
    private Button mOkBty;
    private Toggle mOKToggle;
    private Image mBG;
    private HomeRoleSelectedPanel selectedPanel;
    private int mTypeIndex;
    void Awake()
    {
        mOkBty = transform.Find("OkButton").GetComponent<Button>();
        mOkBty.onClick.AddListener(subimt);
        mOKToggle = transform.Find("Toggle").GetComponent<Toggle>();
        mBG = transform.Find("BGImageTwo").GetComponent<Image>();
    }

    public void init() 
    {
        
    }

    public void GetCurrentPanel(HomeRoleSelectedPanel panel,int index) 
    {
        selectedPanel = panel;
        mTypeIndex = index;
    }

    void OnEnable() 
    {
    }

    void OnDisable()
    {
        mOKToggle.isOn = false;
        mOKToggle.gameObject.SetActive(false);
        mBG.gameObject.SetActive(false);
    }


    private void subimt() 
    {
        mOKToggle.gameObject.SetActive(true);
        mOKToggle.isOn = true;
        mOKToggle.enabled = false;
        mBG.gameObject.SetActive(true);
        selectedPanel.setType(mTypeIndex);
    }
}
