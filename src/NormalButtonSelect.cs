/*
 * Gives a UI element selection feedback from EventTriggerListener events. An optional highlight
 * image is shown while the element is selected and hidden otherwise, and the RectTransform tweens
 * up to maxScale and back to 1 over scaleTime seconds. When mIsSpecialObj is set, the highlight
 * image is left untouched.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class NormalButtonSelect : MonoBehaviour
{
    public Image SelectImage;

    public bool withScale = true;
    public float maxScale = 1.03f;
    public float scaleTime = 0.2f;

    public bool mIsSpecialObj;

    private RectTransform mRT;

    void Awake()
    {
        mRT = GetComponent<RectTransform>();
        EventTriggerListener.Get(gameObject).OnSelected += onSelect;
        EventTriggerListener.Get(gameObject).OnDeSelected += onDeSelect;
        if (SelectImage != null && !mIsSpecialObj)
        {
            SelectImage.gameObject.SetActive(false);
        }
    }

    private void onSelect(GameObject data)
    {        
        if (SelectImage != null && !mIsSpecialObj)
        {
            SelectImage.gameObject.SetActive(true);
        }
        if (withScale)
        {
            // With the defaults, the element grows to 1.03 times its size in 0.2 seconds.
            // Deselection returns it to scale 1, not to any scale it had before.
            mRT.DOScale(maxScale, scaleTime);
        }
    }

    private void onDeSelect(GameObject data)
    {
        if (SelectImage != null && !mIsSpecialObj)
        {
            SelectImage.gameObject.SetActive(false);
        }
        if (withScale)
        {
            mRT.DOScale(1, scaleTime);
        }
    }

    void OnDestroy()
    {
        EventTriggerListener.Get(gameObject).OnSelected -= onSelect;
        EventTriggerListener.Get(gameObject).OnDeSelected -= onDeSelect;
    }
}
