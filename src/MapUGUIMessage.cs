/*
 * One map card in an enhance scroll: SetData stores the owning panel and map info, clicks go to
 * the base item click, and when the card becomes the centre it is selected in the event system and
 * saved to the panel as the chosen map.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;

public class MapUGUIMessage : EnhanceItem 
{
    Button uButton;
    RawImage rawImage;
    private MapPanle mMp;
    private MapBriefInfo mMbf;
    public void SetData(MapPanle Mp,MapBriefInfo data)
    {
        mMp = Mp;
        mMbf = data;
    }
    protected override void OnStart()
    {
        rawImage = GetComponent<RawImage>();
        uButton = GetComponent<Button>();
        uButton.onClick.AddListener(OnClickUGUIButton);
        uButton.onClick.AddListener(OnClickCloseMap);
    }
    private void OnClickCloseMap()
    {
        
    }
    void OnClickUGUIButton()
    {
        OnClickEnhanceItem();
    }
    protected override void SetItemDepth(float depthCurveValue, int depthFactor, float itemCount)
    {
        // Sibling order follows the depth curve, so higher values draw on top; for example, a
        // curve value of 0.5 with 6 items gives index 3.
        int value = (int)(depthCurveValue * itemCount);
        transform.SetSiblingIndex(value);
    }
    public override void SetSelectState(bool isCenter)
    {
        // Fetched here as well, so the tint still works if this runs before OnStart.
        if (rawImage == null)
        {
            rawImage = GetComponent<RawImage>();
        }
        rawImage.color = isCenter ? Color.white : Color.gray;
        if (isCenter)
        {
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(this.gameObject);
            mMp.MapSave(mMbf, gameObject);
        }
            
    }
	
}
