// Stand-in for the Unity engine: BaseInput, BaseInputModule, PointerInputModule, StandaloneInputModule (keys only).
namespace UnityEngine.EventSystems
{
    /// <summary>Reads the engine stand-in's Input (no mouse, no touch).</summary>
    public class BaseInput : UIBehaviour
    {
        public virtual bool mousePresent { get { return Input.mousePresent; } }
        public virtual int touchCount { get { return Input.touchCount; } }
        public virtual Touch GetTouch(int index) { return Input.GetTouch(index); }
        public virtual bool GetButtonDown(string buttonName) { return Input.GetButtonDown(buttonName); }
        public virtual float GetAxisRaw(string axisName) { return Input.GetAxisRaw(axisName); }
    }

    public abstract class BaseInputModule : UIBehaviour
    {
        BaseInput m_DefaultInput;

        protected EventSystem eventSystem { get { return GetComponent<EventSystem>(); } }

        public BaseInput input
        {
            get
            {
                if (m_DefaultInput == null)
                    m_DefaultInput = GetComponent<BaseInput>() ?? gameObject.AddComponent<BaseInput>();
                return m_DefaultInput;
            }
        }

        public abstract void Process();

        protected virtual BaseEventData GetBaseEventData() { return new BaseEventData(eventSystem); }

        protected virtual AxisEventData GetAxisEventData(float x, float y, float moveDeadZone)
        {
            AxisEventData data = new AxisEventData(eventSystem);
            data.moveVector = new Vector2(x, y);
            if (x * x + y * y < moveDeadZone * moveDeadZone) data.moveDir = MoveDirection.None;
            else if (System.Math.Abs(x) > System.Math.Abs(y)) data.moveDir = x > 0 ? MoveDirection.Right : MoveDirection.Left;
            else data.moveDir = y > 0 ? MoveDirection.Up : MoveDirection.Down;
            return data;
        }
    }

    /// <summary>Pointer handling; never reached, as BaseInput reports no touch and no mouse.</summary>
    public abstract class PointerInputModule : BaseInputModule
    {
        /// <summary>
        /// Ignores the touch and returns fresh data with both flags false, whereas Unity fills the
        /// data from the touch and keeps it per finger.
        /// </summary>
        protected PointerEventData GetTouchPointerEventData(Touch input, out bool pressed, out bool released)
        {
            pressed = released = false;
            return new PointerEventData(eventSystem);
        }
        protected virtual void ProcessMove(PointerEventData pointerEvent) { }
        protected virtual void ProcessDrag(PointerEventData pointerEvent) { }
        protected void RemovePointerData(PointerEventData data) { }
    }

    /// <summary>Base of the game's own module, which supplies Process and the move/submit senders.</summary>
    public abstract class StandaloneInputModule : PointerInputModule
    {
        protected StandaloneInputModule() { }

        public string horizontalAxis = "Horizontal";
        public string verticalAxis = "Vertical";
        public string submitButton = "Submit";
        public string cancelButton = "Cancel";
        public float inputActionsPerSecond = 10;
        public float repeatDelay = 0.5f;

        /// <summary>Nothing in the game handles update-selected events, so none is ever used.</summary>
        protected bool SendUpdateEventToSelectedObject() { return false; }
        /// <summary>
        /// Empty here; Unity's version sends the mouse's press, move, drag and scroll events.
        /// </summary>
        protected void ProcessMouseEvent() { }
        protected void ProcessTouchPress(PointerEventData pointerEvent, bool pressed, bool released) { }
    }
}
