using System.Collections.Generic;

/// <summary>
/// Event bus keyed by event name. Dispatch is synchronous; listeners may register or unregister
/// during a dispatch. DelayEvents are dispatched from OnTick when they come due.
/// </summary>
public class EventDispatcher : Singleton<EventDispatcher>
{
    public delegate void EventCallback(EventBase eb);

    private Dictionary<string, List<EventCallback>> mListeners = new Dictionary<string, List<EventCallback>>();
    private List<DelayEvent> mDelayEvents = new List<DelayEvent>();

    /// <summary>
    /// Duplicates are ignored so a listener is never called twice per event.
    /// </summary>
    public void RegistEventListener(string eventName, EventCallback cb)
    {
        List<EventCallback> list;
        if (!mListeners.TryGetValue(eventName, out list))
        {
            list = new List<EventCallback>();
            mListeners.Add(eventName, list);
        }
        if (!list.Contains(cb))
        {
            list.Add(cb);
        }
    }

    public void UnregistEventListener(string eventName, EventCallback cb)
    {
        List<EventCallback> list;
        if (mListeners.TryGetValue(eventName, out list))
        {
            list.Remove(cb);
        }
    }

    public void DispatchEvent(string eventName, object value = null)
    {
        DispatchEvent(new EventBase(eventName, value));
    }

    /// <summary>
    /// The same instance reaches every listener. Listeners registered during the dispatch wait for
    /// the next one; listeners unregistered during it are not called.
    /// </summary>
    public void DispatchEvent(EventBase eb)
    {
        List<EventCallback> list;
        if (!mListeners.TryGetValue(eb.sEventName, out list))
        {
            return;
        }
        foreach (EventCallback cb in list.ToArray())
        {
            if (list.Contains(cb))
            {
                cb(eb);
            }
        }
    }

    /// <summary>
    /// Queues the event; OnTick dispatches it when its onTick() reports it due.
    /// </summary>
    public void DispatchEvent(DelayEvent de)
    {
        mDelayEvents.Add(de);
    }

    public void OnTick()
    {
        if (mDelayEvents.Count == 0)
        {
            return;
        }
        foreach (DelayEvent de in mDelayEvents.ToArray())
        {
            if (de.onTick())
            {
                mDelayEvents.Remove(de);
                DispatchEvent(de.eb);
            }
        }
    }
}
