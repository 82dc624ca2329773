/*
 * Name label that follows a player's transform every frame, coloured by the player's label index.
 */
using UnityEngine;

using UnityEngine.UI;

public class UIPlayerName : MonoBehaviour
{
    string mName = string.Empty;

    Transform mTarget;
    float mDeltaX;
    float mDeltaY;
    Text mNameText;
    RectTransform mRectTrans;

    void Awake()
    {
        mNameText = transform.Find("Text").GetComponent<Text>();
        mRectTrans = GetComponent<RectTransform>();

        // These offsets turn screen pixels into positions relative to the screen centre, lifted
        // 150 pixels. Screen size is read only once, here.
        mDeltaX = Screen.width * 0.5f;
        mDeltaY = Screen.height * 0.5f-150;
    }


    public void setData(Player player, Transform trans)
    {
        mTarget = trans;
        mName = player.name;
        mNameText.color = Singleton<ColorGenerator>.Instance.getColor(player.LabelIndex);
        mNameText.text = mName;
    }


    void Update()
    {
        if (mTarget == null)
        {
            return;
        }
        Vector3 v = Camera.main.WorldToScreenPoint(mTarget.position);
        v.x -= mDeltaX;
        v.y -= mDeltaY;
        // Labels above centre go a further 50 up. On a 1920x1080 screen, a target at (960, 700)
        // gives y = 700 - 390 = 310, then 360.
        if (v.y>0)
        {
            v.y += 50;
        }
        mRectTrans.anchoredPosition3D = v;
    }
}
