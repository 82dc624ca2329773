/*
 * One role slot in the role picker: SetData gives it the panel, the role info and its list index
 * and loads the avatar. updateBGType picks a left, middle or right highlight from the slot's place
 * in the visible window. Selecting the slot saves the role to the panel, shows the highlight and
 * plays the role's selection sound. The highlight starts hidden, and CloseImgRole hides it again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Monopoly;

public class RoleChoiceMessage : MonoBehaviour
{
    public enum BgType
    {
        Left,
        Middle,
        Right,
    }
    RolePanle mRp;
    RoleModelInfo mdata;
    Image mImageRoleBg;
    Image mRoleIcon;
    int mIndex;
    private void Awake()
    {
        mImageRoleBg = transform.Find("Image_RoleBg").GetComponent<Image>();
        mImageRoleBg.gameObject.SetActive(false);
        mRoleIcon = transform.Find("Image_Role").GetComponent<Image>();
    }
    private void Start()
    {
        // Selecting this slot through the event system, for example by keys, calls onchoice
        // through this EventTrigger entry, so SetData must have run first.
        EventTrigger trigger = transform.GetComponent<EventTrigger>();
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = EventTriggerType.Select;
        UnityEngine.Events.UnityAction<BaseEventData> call = new UnityEngine.Events.UnityAction<BaseEventData>(onchoice);
        entry.callback.AddListener(call);
        trigger.triggers.Add(entry);
    }
    public int index
    {
        get
        {
            return mIndex;
        }
    }
    public void SetData(RolePanle Rp, RoleModelInfo data, int index)
    {
        mIndex = index;
        mRp = Rp;
        mdata = data;
        mRoleIcon.sprite = Resources.Load<Sprite>("UI/Image/Avatar/" + data.Icon);

        mRoleIcon.SetNativeSize();
    }

    public void updateBGType(int firstShowIndex)
    {
        string bgResPath = "UI/Image/All HallImage/";
        RectTransform rectBG = mImageRoleBg.GetComponent<RectTransform>();
        Vector3 position = rectBG.anchoredPosition3D;
        BgType btypeResult = BgType.Middle;
        // The first visible index gets the left piece, the slot three past it gets the right piece
        // and every other slot gets the middle piece; for example, with firstShowIndex 2, index 2
        // is Left, 5 is Right, and 3 and 4 are Middle.
        if (firstShowIndex == mIndex)
        {
            btypeResult = BgType.Left;
        }
        else if (firstShowIndex + 3 == mIndex)
        {
            btypeResult = BgType.Right;
        }
        switch (btypeResult)
        {
            case BgType.Left:
                bgResPath += "roleSelectBgLeft";
                // The x offsets shift the edge highlights inward: the left piece moves right and
                // the right piece moves left.
                position.x = 19; break;
            case BgType.Middle:
                bgResPath += "roleSelectBgMiddle";
                position.x = 0; break;
            case BgType.Right:
                bgResPath += "roleSelectBgRight";
                position.x = -17; break;
        }
        rectBG.anchoredPosition3D = position;
        mImageRoleBg.sprite = Resources.Load<Sprite>(bgResPath);
    }

    void onchoice(BaseEventData data)
    {
        Button btn = transform.GetComponent<Button>();
        mRp.RoleSave(mdata, btn);

        mImageRoleBg.gameObject.SetActive(true);

        Singleton<AudioManager>.Instance.play(mdata.Icon, AudioActionType.SelectRole, true);
    }

    public void onSelect()
    {
        // Runs the choice directly as well as through the Select trigger, passing no event data,
        // which onchoice does not read.
        onchoice(null);
        // The panel callback is added once, however often this is called.
        EventTriggerListener.Get(gameObject).OnSelected -= mRp.onchoice;
        EventTriggerListener.Get(gameObject).OnSelected += mRp.onchoice;
        UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(transform.gameObject);//回调选中
    }
    public void CloseImgRole()
    {
        mImageRoleBg.gameObject.SetActive(false);
    }
}
