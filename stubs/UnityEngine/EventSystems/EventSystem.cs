// Stand-in for the Unity engine: UIBehaviour, EventSystem (selection, module processing) and EventTrigger.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }

    /// <summary>
    /// The first enabled event system still alive is <c>current</c>; each frame it lets the input module on its
    /// object process input, and it sends deselect/select events when the selection changes.
    /// </summary>
    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> s_EventSystems = new List<EventSystem>();
        GameObject m_CurrentSelected;
        bool m_SelectionGuard;

        public bool sendNavigationEvents = true;

        public static EventSystem current
        {
            get { return s_EventSystems.Count > 0 ? s_EventSystems[0] : null; }
        }

        public GameObject currentSelectedGameObject { get { return m_CurrentSelected; } }

        /// <summary>The stand-in's window always has focus.</summary>
        public bool isFocused { get { return true; } }

        public void SetSelectedGameObject(GameObject selected)
        {
            if (m_SelectionGuard)
            {
                Debug.LogError("Attempting to select " + selected + " while already selecting an object.");
                return;
            }
            if (selected == m_CurrentSelected) return;
            m_SelectionGuard = true;
            BaseEventData data = new BaseEventData(this);
            ExecuteEvents.Execute(m_CurrentSelected, data, ExecuteEvents.deselectHandler);
            m_CurrentSelected = selected;
            ExecuteEvents.Execute(m_CurrentSelected, data, ExecuteEvents.selectHandler);
            m_SelectionGuard = false;
        }

        protected virtual void OnEnable() { s_EventSystems.Add(this); }
        protected virtual void OnDisable() { s_EventSystems.Remove(this); }

        /// <summary>
        /// Unlike Unity, this stub only calls Process on the first BaseInputModule, never asking
        /// whether modules should activate and never switching between several.
        /// </summary>
        protected virtual void Update()
        {
            if (current != this) return;
            BaseInputModule module = GetComponent<BaseInputModule>();
            if (module != null && module.isActiveAndEnabled) module.Process();
        }
    }

    public enum EventTriggerType { Drag, Select, Deselect, BeginDrag, EndDrag }

    /// <summary>Calls the callbacks of its entries for the events it receives; also a base class.</summary>
    public class EventTrigger : MonoBehaviour, ISelectHandler, IDeselectHandler
    {
        public class TriggerEvent : Events.UnityEvent<BaseEventData> { }

        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.Select;
            public TriggerEvent callback = new TriggerEvent();
        }

        List<Entry> m_Delegates;
        public List<Entry> triggers
        {
            get { return m_Delegates ?? (m_Delegates = new List<Entry>()); }
            set { m_Delegates = value; }
        }

        void Execute(EventTriggerType id, BaseEventData eventData)
        {
            foreach (Entry entry in triggers.ToArray())
                if (entry.eventID == id && entry.callback != null) entry.callback.Invoke(eventData);
        }

        public virtual void OnSelect(BaseEventData eventData) { Execute(EventTriggerType.Select, eventData); }
        public virtual void OnDeselect(BaseEventData eventData) { Execute(EventTriggerType.Deselect, eventData); }
        /// <summary>
        /// This stub implements only the select and deselect handler interfaces, unlike Unity's
        /// EventTrigger, so the drag methods run only when called directly.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
        public virtual void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
        public virtual void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
    }
}
