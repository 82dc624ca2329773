// Stand-in for the outside component UIControlScrollFlow: where an item at flow value v sits, and how opaque and large it is.
using UnityEngine;

/// <summary>
/// v runs from 0 (bottom) to 1 (top); the item at 0.5 is in the middle, opaque and full size.
/// </summary>
public class UIControlScrollFlow : MonoBehaviour
{
    const float Height = 600;

    public float GetPosition(float v)
    {
        return (v - 0.5f) * Height;
    }

    public float GetApa(float v)
    {
        return Mathf.Clamp01(1f - Mathf.Abs(v - 0.5f) * 2f);
    }

    public float GetScale(float v)
    {
        return Mathf.Clamp01(1f - Mathf.Abs(v - 0.5f));
    }
}
