// Stand-in for the Unity engine: UnityEngine.UI selectables (Selectable, Navigation, Button, Toggle, ToggleGroup, Slider).
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Explicit links; a selectable with none set navigates automatically.</summary>
    public struct Navigation
    {
        public Selectable selectOnUp;
        public Selectable selectOnDown;
        public Selectable selectOnLeft;
        public Selectable selectOnRight;
    }

    /// <summary>
    /// Moves the selection on a move event: to the explicit link of that direction if any link is set,
    /// else (automatic) among its siblings first, then among its parent's siblings, and so on: where the
    /// active, enabled selectables found there lie apart along the move's axis, to the nearest one on screen
    /// in the key's direction; where they do not, to the previous (left/up) or next (right/down) in hierarchy order.
    /// </summary>
    public class Selectable : UIBehaviour, IMoveHandler
    {
        public Navigation navigation { get; set; }

        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable next = null;
            switch (eventData.moveDir)
            {
                case MoveDirection.Left: next = Find(navigation.selectOnLeft, false, -Vector3.right); break;
                case MoveDirection.Up: next = Find(navigation.selectOnUp, false, Vector3.up); break;
                case MoveDirection.Right: next = Find(navigation.selectOnRight, true, Vector3.right); break;
                case MoveDirection.Down: next = Find(navigation.selectOnDown, true, -Vector3.up); break;
            }
            if (next != null && next.IsActive()) eventData.selectedObject = next.gameObject;
        }

        Selectable Find(Selectable link, bool forward, Vector3 direction)
        {
            Navigation n = navigation;
            if (n.selectOnUp != null || n.selectOnDown != null || n.selectOnLeft != null || n.selectOnRight != null) return link;
            for (Transform node = transform; node.parent != null; node = node.parent)
            {
                Transform parent = node.parent;
                Selectable nearest = null;
                bool apart = false;
                for (int i = 0; i < parent.childCount; i++)
                    if (i != node.GetSiblingIndex())
                        foreach (Selectable s in parent.GetChild(i).GetComponentsInChildren<Selectable>())
                        {
                            float d = Vector3.Dot(s.transform.position - transform.position, direction);
                            if (!s.IsActive() || d == 0) continue;
                            apart = true;
                            if (d > 0 && (nearest == null || d < Vector3.Dot(nearest.transform.position - transform.position, direction))) nearest = s;
                        }
                if (apart) return nearest;
                int step = forward ? 1 : -1;
                for (int i = node.GetSiblingIndex() + step; i >= 0 && i < parent.childCount; i += step)
                {
                    List<Selectable> found = new List<Selectable>();
                    foreach (Selectable s in parent.GetChild(i).GetComponentsInChildren<Selectable>())
                        if (s.IsActive()) found.Add(s);
                    if (found.Count > 0) return forward ? found[0] : found[found.Count - 1];
                }
            }
            return null;
        }
    }

    public class Button : Selectable, ISubmitHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            if (IsActive()) m_OnClick.Invoke();
        }
    }

    /// <summary>Holds its on/off state; turning one toggle of a group on turns the others off.</summary>
    public class Toggle : Selectable
    {
        bool m_IsOn;
        ToggleGroup m_Group;

        public bool isOn
        {
            get { return m_IsOn; }
            set
            {
                m_IsOn = value;
                if (value && m_Group != null) m_Group.NotifyToggleOn(this);
            }
        }

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                m_Group?.toggles.Remove(this);
                m_Group = value;
                if (value == null) return;
                value.toggles.Add(this);
                if (m_IsOn) value.NotifyToggleOn(this);
            }
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal readonly List<Toggle> toggles = new List<Toggle>();

        internal void NotifyToggleOn(Toggle on)
        {
            foreach (Toggle t in toggles.ToArray())
                if (t != on && t != null) t.isOn = false;
        }
    }

    public class Slider : Selectable
    {
        float m_Value;
        public float value { get { return m_Value; } set { m_Value = Mathf.Clamp01(value); } }
    }
}
