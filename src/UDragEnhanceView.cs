/*
 * Forwards the pointer's drag movement and the end of the drag to an attached EnhanceScrollView.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UDragEnhanceView : EventTrigger
{
    /// <summary>
    /// Stays null until SetScrollView is called. Until then, drags reach only the base EventTrigger
    /// handlers.
    /// </summary>
    EnhanceScrollView enhanceScrollView;

    public UDragEnhanceView()
    {
    }

    public void SetScrollView(EnhanceScrollView view)
    {
        enhanceScrollView = view;
    }

    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
    }


    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        if(enhanceScrollView!=null)
        {
            // The delta is the pointer's movement since the previous drag event, not since the
            // drag began.
            enhanceScrollView.OnDragEnhanceViewMove(eventData.delta);
        }
    }


    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        if(enhanceScrollView!=null)
        {
            enhanceScrollView.OnDragEnhanceViewEnd();
        }
    }
}
