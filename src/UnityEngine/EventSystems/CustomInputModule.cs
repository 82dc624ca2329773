/*
 * Extends Unity's StandaloneInputModule with gated submit and move handling. Process sends the
 * update event to the selected object, then a move event, then submit and cancel, each only if
 * nothing earlier used the event. After that it handles touches, and falls back to the mouse only
 * when no touches are present. Submit also accepts (KeyCode)10 and Joystick2Button0 and is gated
 * by GuideCtrl.isAllowOK. Moves are gated by GuideCtrl.isAllowLR and throttled with this class's
 * own count, time and last vector fields.
 */
using UnityEngine;

namespace UnityEngine.EventSystems
{
    [AddComponentMenu("Event/Custom Input Module")]

    public class CustomInputModule : StandaloneInputModule
    {
        bool mSubmitPressed = false;

        /// <summary>
        /// Constructor.
        /// </summary>

        protected CustomInputModule()
        { }

        /// <summary>
        /// Key-repeat state for SendMoveEventToSelectedObject: the number of moves in the current
        /// direction, the time of the last move, and the last move vector.
        /// </summary>
        int m_ChildConsecutiveMoveCount = 0;
        Vector2 m_ChildLastMoveVector;
        float m_ChildPrevActionTime = 0;

        /// <summary>
        /// Process navigation, submit, touch and mouse input.
        /// </summary>

        public override void Process()
        {
            // Only if we are allowed to process for the focused window.
            if (!eventSystem.isFocused && CustomShouldIgnoreEventsOnNoFocus())
            {
                return;
            }

            // Calls inside this class bind to the submit and move methods declared here, which add
            // the GuideCtrl gates.
            bool usedEvent = SendUpdateEventToSelectedObject();

            if (eventSystem.sendNavigationEvents)
            {
                if (!usedEvent)
                {
                    usedEvent |= SendMoveEventToSelectedObject();
                }

                if (!usedEvent)
                {
                    SendSubmitEventToSelectedObject();
                }
            }

            // Touch handling comes first, and any touch present in the frame skips mouse
            // processing.
            if (!CustomProcessTouchEvents() && input.mousePresent)
            {
                ProcessMouseEvent();
            }
        }

        private bool CustomProcessTouchEvents()
        {
            for (var i = 0; i < input.touchCount; ++i)
            {
                var touch = input.GetTouch(i);

                // Indirect touches are skipped but still counted by touchCount, so they too
                // suppress mouse handling.
                if (touch.type == TouchType.Indirect)
                {
                    continue;
                }

                bool pressed;
                bool released;
                var pointer = GetTouchPointerEventData(touch, out pressed, out released);
                ProcessTouchPress(pointer, pressed, released);

                // A released touch is not moved or dragged; its pointer data is dropped instead.
                if (!released)
                {
                    ProcessMove(pointer);
                    ProcessDrag(pointer);
                }
                else
                    RemovePointerData(pointer);
            }
            return input.touchCount > 0;
        }

        private bool CustomShouldIgnoreEventsOnNoFocus()
        {
            // Every branch returns false, so Process never returns early when the window lacks
            // focus.
            switch (SystemInfo.operatingSystemFamily)
            {
                case OperatingSystemFamily.Windows:
                case OperatingSystemFamily.Linux:
                case OperatingSystemFamily.MacOSX:
                    return false;
                default:
                    return false;
            }
        }

        protected bool SendSubmitEventToSelectedObject()
        {
            if (eventSystem.currentSelectedGameObject == null)
                return false;

            var data = GetBaseEventData();
            // Submit fires on (KeyCode)10, Joystick2Button0 or the configured submit button, but
            // only while GuideCtrl allows OK.
            if (Input.GetKeyDown((KeyCode)10) || Input.GetKeyDown(KeyCode.Joystick2Button0) || input.GetButtonDown(submitButton))
            {
                if (GuideCtrl.Instance.isAllowOK())
                {
                    ExecuteEvents.Execute(eventSystem.currentSelectedGameObject, data, ExecuteEvents.submitHandler);
                }
            }

            // Cancel is not gated by GuideCtrl.
            if (input.GetButtonDown(cancelButton))
            {
                ExecuteEvents.Execute(eventSystem.currentSelectedGameObject, data, ExecuteEvents.cancelHandler);
            }
            return data.used;
        }

        private Vector2 GetRawMoveVector()
        {
            Vector2 move = Vector2.zero;
            move.x = input.GetAxisRaw(horizontalAxis);
            move.y = input.GetAxisRaw(verticalAxis);

            // On the frame a button goes down, a partial axis reading is snapped to ±1 so it
            // clears the 0.6 dead zone; for example, x = 0.2 becomes 1.
            if (input.GetButtonDown(horizontalAxis))
            {
                if (move.x < 0)
                    move.x = -1f;
                if (move.x > 0)
                    move.x = 1f;
            }
            if (input.GetButtonDown(verticalAxis))
            {
                if (move.y < 0)
                    move.y = -1f;
                if (move.y > 0)
                    move.y = 1f;
            }
            return move;
        }

        protected bool SendMoveEventToSelectedObject()
        {
            // While GuideCtrl disallows moves, this returns false without touching repeat state,
            // and Process goes on to try submit.
            if (!GuideCtrl.Instance.isAllowLR())
            {
                return false;
            }
            float time = Time.unscaledTime;

            Vector2 movement = GetRawMoveVector();
            if (Mathf.Approximately(movement.x, 0f) && Mathf.Approximately(movement.y, 0f))
            {
                // No input resets the count, so the next press counts as a fresh first move.
                m_ChildConsecutiveMoveCount = 0;
                return false;
            }

            // If user pressed key again, always allow event
            bool allow = input.GetButtonDown(horizontalAxis) || input.GetButtonDown(verticalAxis);
            bool similarDir = (Vector2.Dot(movement, m_ChildLastMoveVector) > 0);
            // Example, with repeatDelay 0.5 and inputActionsPerSecond 10: pressing right moves
            // once (count 1). Holding it waits until 0.5 s have passed, and after that the count
            // is past 1, so moves repeat every 0.1 s.
            if (!allow)
            {
                // Otherwise, user held down key or axis.
                // If direction didn't change at least 90 degrees, wait for delay before allowing consequtive event.
                if (similarDir && m_ChildConsecutiveMoveCount == 1)
                    allow = (time > m_ChildPrevActionTime + repeatDelay);
                // If direction changed at least 90 degree, or we already had the delay, repeat at repeat rate.
                else
                    allow = (time > m_ChildPrevActionTime + 1f / inputActionsPerSecond);
            }
            if (!allow)
                return false;
            // If the movement falls inside the 0.6 dead zone, moveDir is None and the count
            // resets.
            var axisEventData = GetAxisEventData(movement.x, movement.y, 0.6f);
            if (axisEventData.moveDir != MoveDirection.None)
            {
                ExecuteEvents.Execute(eventSystem.currentSelectedGameObject, axisEventData, ExecuteEvents.moveHandler);
                // A change of at least 90 degrees restarts the count at 1, so the next held repeat
                // again waits for repeatDelay.
                if (!similarDir)
                    m_ChildConsecutiveMoveCount = 0;
                m_ChildConsecutiveMoveCount++;
                m_ChildPrevActionTime = time;
                m_ChildLastMoveVector = movement;
            }
            else
            {
                m_ChildConsecutiveMoveCount = 0;
            }
            return axisEventData.used;
        }
    }
}
