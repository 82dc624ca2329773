using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Raises OnSelected / OnDeSelected with its object when the event system selects or deselects it.
/// </summary>
public class EventTriggerListener : MonoBehaviour, ISelectHandler, IDeselectHandler
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate OnSelected;
    public VoidDelegate OnDeSelected;

    /// <summary>
    /// Gets the object's listener, adding one the first time.
    /// </summary>
    public static EventTriggerListener Get(GameObject go)
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    public void OnSelect(BaseEventData eventData)
    {
        if (OnSelected != null)
        {
            OnSelected(gameObject);
        }
    }

    public void OnDeselect(BaseEventData eventData)
    {
        if (OnDeSelected != null)
        {
            OnDeSelected(gameObject);
        }
    }
}
