/*
 * One skin choice in the role panel: SetData loads the skin's avatar and joins the given toggle
 * group. Selecting the entry through the event system turns its toggle on and saves the skin to
 * the panel. The toggle method sets the check mark without saving.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Monopoly;

public class SkinMessage : MonoBehaviour
{
    RolePanle mRp;
    ModelSkinInfo mSkin;
    Image mSkinIcon;
    Toggle mToggle;
    private void Awake()
    {
        mToggle = transform.Find("Toggle").GetComponent<Toggle>();
        mSkinIcon = transform.Find("Image").GetComponent<Image>();
        EventTrigger trigger = transform.GetComponent<EventTrigger>();
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = EventTriggerType.Select;
        UnityEngine.Events.UnityAction<BaseEventData> call = new UnityEngine.Events.UnityAction<BaseEventData>(onchoice);
        entry.callback.AddListener(call);
        trigger.triggers.Add(entry);
    }
    public void SetData(RolePanle Rp, ModelSkinInfo data, ToggleGroup tg)
    {
        mRp = Rp;
        mSkin = data;
        mSkinIcon.sprite = Resources.Load<Sprite>("UI/Image/Avatar/" + data.Icon);
        mSkinIcon.SetNativeSize();
        mToggle.group = tg;
    }
    public void toggle(bool b)
    {
        mToggle.isOn = b;
    }
    void onchoice(BaseEventData data)
    {
        // Because the toggle is in the group, turning it on lets the group switch the other
        // toggles off.
        mToggle.isOn = true;
        mRp.SkinSave(mSkin);
    }
}
