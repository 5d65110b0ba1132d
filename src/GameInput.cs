/*
 * Reads pointer input the same way on touch devices, where only the first touch counts, and on
 * desktop, where the left mouse button and cursor take its place, and converts positions to world
 * space through the main camera. GetDown, IsDown and GetUp report the phases of a press. GetTap
 * combines them with GetOverUI and a flag kept by the caller. Zoom and the desktop branch of
 * IsDeltaPosition leave their results in the public static fields for callers to read afterwards.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public static class GameInput
{
    /// <summary>
    /// Cursor position seen by the last desktop IsDeltaPosition call; each such call compares
    /// against it and then overwrites it.
    /// </summary>
    public static Vector3 mLastPosition = Vector3.zero;
    /// <summary>
    /// Set by Zoom: on touch, the pinch distance change in pixels, positive when the fingers
    /// spread; on desktop, the scroll axis value.
    /// </summary>
    public static float mZoom = 0f;
    public static Vector3 mZoomPosition = Vector3.zero;

    /// <summary>
    /// A coordinate change at or below this is treated as no movement.
    /// </summary>
    private static float FLOATZERO = 0.001f;

    /// <summary>
    /// Получение координат в экранном пространстве
    /// </summary>
    public static Vector3 GetPosition()
    {
        if(Application.isMobilePlatform)
        {
            // With no touch this returns Vector3.zero, the same value a touch at the bottom-left
            // screen corner would give.
            return Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Vector3.zero;
        }
        return Input.mousePosition;
    }

    /// <summary>
    /// Получение координат в мировом пространстве
    /// </summary>
    public static Vector3 GetWorldPosition()
    {
        Vector2 screen = Vector2.zero;
        if(Application.isMobilePlatform)
        {
            screen = Input.touchCount > 0 ? Input.GetTouch(0).position : Vector2.zero;
        }
        else
        {
            screen = Input.mousePosition;
        }
        // The camera's own world z is passed as the depth argument of ScreenToWorldPoint.
        return Camera.main.ScreenToWorldPoint(new Vector3(screen.x, screen.y, Camera.main.transform.position.z));
    }

    /// <summary>
    /// Нажатие и/или удержание
    /// </summary>
    public static bool IsDown()
    {
        if (Application.isMobilePlatform)
        {
            // TouchPhase.Began is not counted, so on touch IsDown is false in the frame a press
            // starts, while GetMouseButton is already true in that frame.
            return (Input.touchCount > 0 && (Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(0).phase == TouchPhase.Moved)) ? true : false;
        }
        return Input.GetMouseButton(0);
    }

    /// <summary>
    /// Момент начала нажатия
    /// </summary>
    public static bool GetDown()
    {
        if(Application.isMobilePlatform)
        {
            return (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began) ? true : false;
        }
        return Input.GetMouseButtonDown(0);
    }

    /// <summary>
    /// Момент окончания нажатия
    /// </summary>
    public static bool GetUp()
    {
        if(Application.isMobilePlatform)
        {
            // With no touch at all, every frame counts as a release, so a press pending in GetTap
            // completes once the finger is gone.
            if (Input.touchCount == 0)
                return true;

            Touch touch = Input.GetTouch(0);
            return touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled ? true : false;
        }
        return Input.GetMouseButtonUp(0);
    }

    /// <summary>
    /// A tap for a component that keeps its own press flag: a press off the interface sets it, and
    /// the release that follows clears it and returns true.
    /// </summary>
    public static bool GetTap(ref bool touch)
    {
        // A press that starts over the interface never sets the flag, so its release yields no
        // tap. The press frame itself always returns false.
        if (GetDown() && !GetOverUI())
        {
            touch = true;
            return false;
        }
        if (touch && GetUp())
        {
            touch = false;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Нажатие над элементами UI
    /// </summary>
    public static bool GetOverUI()
    {
        if (Application.isMobilePlatform)
        {
            if (Input.touchCount == 0) return false;
            Touch touch = Input.GetTouch(0);
            // A cancelled touch never counts as over the interface, even if it lies on a UI
            // element.
            return touch.phase != TouchPhase.Canceled && EventSystem.current.IsPointerOverGameObject(touch.fingerId) ? true : false;
        }
        return EventSystem.current.IsPointerOverGameObject();
    }

    public static bool IsDeltaPosition()
    {
        if (Application.isMobilePlatform)
        {
            Touch touch = Input.GetTouch(0);
            return (Mathf.Abs(touch.deltaPosition.x) > FLOATZERO
                 || Mathf.Abs(touch.deltaPosition.y) > FLOATZERO) ? true : false;
        }
        else
        {
            // The stored position is replaced after the comparison, so a second call in the same
            // frame sees no movement.
            bool moved = (Mathf.Abs(mLastPosition.x - Input.mousePosition.x) > FLOATZERO
                               || Mathf.Abs(mLastPosition.y - Input.mousePosition.y) > FLOATZERO) ? true : false;
            mLastPosition = Input.mousePosition;
            return moved;
        }
    }

    public static Vector3 GetDragPosition(Transform objToDrag)
    {
        // The object's current screen depth is reused so that it follows the pointer at its
        // present distance from the camera.
        Vector3 screenSpace = Camera.main.WorldToScreenPoint(objToDrag.position);
        if (Application.isMobilePlatform)
        {
            Touch touch = Input.GetTouch(0);
            return Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, screenSpace.z));
        }
        else
        {
            return Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenSpace.z));
        }
    }

    public static bool Zoom()
    {
        if(Application.isMobilePlatform)
        {
            if (Input.touchCount == 2)
            {
                Touch touch1 = Input.GetTouch(0);
                Touch touch2 = Input.GetTouch(1);
                // Last frame's positions are rebuilt by subtracting deltaPosition. Example:
                // fingers 100 px apart last frame and 120 px now give mZoom = 20.
                float previousDistance = (touch1.position - touch1.deltaPosition - (touch2.position - touch2.deltaPosition)).magnitude;
                float currentDistance = (touch1.position - touch2.position).magnitude;
                mZoom = -(previousDistance - currentDistance);
                // The midpoint is passed as a Vector2, so the depth given to ScreenToWorldPoint is
                // 0.
                mZoomPosition = Camera.main.ScreenToWorldPoint((touch1.position + touch2.position) / 2f);
                return true;
            }
        }
        else
        {
            mZoom = Input.GetAxis("ScrollWheel");
            // The position is refreshed even when there is no scroll, but true is returned only
            // when the axis is non-zero.
            mZoomPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            if (mZoom != 0)
            {
                return true;
            }
        }
        return false;
    }

    public static Vector2 FixedTouchDelta(Touch touch)
    {
        // Rescales the touch delta to this frame's length. Example: Time.deltaTime 0.016 and
        // touch.deltaTime 0.032 give 0.5, halving the delta. A zero touch.deltaTime yields
        // infinity or NaN, which falls back to 1.
        var value = Time.deltaTime / touch.deltaTime;
        if (value == 0f || float.IsNaN(value) || float.IsInfinity(value))
        {
            value = 1f;
        }
        return touch.deltaPosition * value;
    }

    public static Vector2 GetDeltaPos(Vector3 previousPosition)
    {
        if (Application.isMobilePlatform)
        {
            // On touch previousPosition is ignored and the first touch's rescaled delta is used
            // instead.
            return Input.touchCount == 0 ? Vector2.zero : GameInput.FixedTouchDelta(Input.GetTouch(0));
          
        }
        return new Vector2(Input.mousePosition.x - previousPosition.x, Input.mousePosition.y - previousPosition.y);
    }
}
