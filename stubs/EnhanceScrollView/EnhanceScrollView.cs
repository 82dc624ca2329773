// Stand-in for the outside carousel components: EnhanceScrollView, EnhanceItem, MyUGUIEnhanceItem.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A ring of items with one at the centre: each item gets its depth and whether it is the centre one.
/// </summary>
public class EnhanceScrollView : MonoBehaviour
{
    public List<EnhanceItem> listEnhanceItems = new List<EnhanceItem>();

    int mCenter;
    float mDrag;

    // Items are added after Awake, so the first layout is in Start.
    void Start()
    {
        Layout();
    }

    public void OnDragEnhanceViewMove(Vector2 delta)
    {
        mDrag += delta.x;
    }

    /// <summary>
    /// Each 100 pixels dragged to the right brings the next item on the left to the centre.
    /// </summary>
    public void OnDragEnhanceViewEnd()
    {
        int n = listEnhanceItems.Count;
        if (n > 0)
        {
            mCenter = ((mCenter - Mathf.RoundToInt(mDrag / 100f)) % n + n) % n;
            Layout();
        }
        mDrag = 0;
    }

    internal void Center(EnhanceItem item)
    {
        int i = listEnhanceItems.IndexOf(item);
        if (i < 0) return;
        mCenter = i;
        Layout();
    }

    /// <summary>
    /// Depth runs from 1 at the centre down to 0 at the far side of the ring; depthFactor is the steps from the centre.
    /// </summary>
    void Layout()
    {
        int n = listEnhanceItems.Count;
        for (int i = 0; i < n; i++)
        {
            int off = ((i - mCenter) % n + n) % n;
            if (off > n / 2) off = n - off;
            listEnhanceItems[i].SetItemDepth(1f - 2f * off / n, off, n);
            listEnhanceItems[i].SetSelectState(off == 0);
        }
    }
}

public class EnhanceItem : MonoBehaviour
{
    void Start()
    {
        OnStart();
    }

    protected virtual void OnStart() { }

    protected internal virtual void SetItemDepth(float depthCurveValue, int depthFactor, float itemCount) { }

    public virtual void SetSelectState(bool isCenter) { }

    /// <summary>
    /// Asks the view this item sits in to bring it to the centre.
    /// </summary>
    protected void OnClickEnhanceItem()
    {
        transform.parent.GetComponent<EnhanceScrollView>().Center(this);
    }
}

public class MyUGUIEnhanceItem : EnhanceItem { }
