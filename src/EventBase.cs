/*
 * Event objects carry a name and a payload. DelayEvent counts down ticks before its wrapped event
 * is due.
 */
using UnityEngine;

/// <summary>
/// 事件类型定义，需要获取事件通知的类型定义为这种类型
/// </summary>
public class EventBase
{
    /// <summary>
    /// 事件值
    /// </summary>
    public object eventValue = null;
    public string sEventName = null;

    /// <summary>
    /// 事件名称
    /// </summary>
    public EventBase()
    {
        // GetType gives the runtime type, so each subclass built this way is named by its own full
        // type name.
        sEventName = this.GetType().FullName;
    }

    /// <summary>
    /// 事件名称
    /// </summary>
    public EventBase(string eventName, object ev)
    {
        eventValue = ev;
        sEventName = eventName;
    }
}
public class PlayerNameEvent:EventBase
{
    public Transform trans;
    public PlayerNameEvent(string eventName, Player player,Transform transform):base(eventName,player)
    {
        trans = transform;
    }
}
/// <summary>
/// 延迟等待事件，等待数个tick后继续执行
/// </summary>

public class DelayEvent
{
    public EventBase eb;
    private int mDelay = 5;
    public DelayEvent(EventBase eb)
    {
        this.eb = eb;
    }
    public bool onTick()
    {
        // The check uses pre-decrement from 5, so the fifth call returns true. Later calls go
        // below zero and stay false.
        if((--mDelay) == 0)
        {
            return true;
        }
        return false;
    }
}
