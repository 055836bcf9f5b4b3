/*
 * Passes the EventSystem's pointer-down, pointer-up and drag callbacks for its UI object on to C#
 * events that other scripts subscribe to.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Raises the pointer events of the UI object it sits on.
/// </summary>
public class UGUIEvent : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    public delegate void PointerEvent(PointerEventData eventData);
    public event PointerEvent onPointerDown;
    public event PointerEvent onPointerUp;
    public event PointerEvent onDrag;

    public void OnPointerDown(PointerEventData eventData)
    {
        // With no subscribers the callback does nothing, and the null check keeps it from
        // throwing.
        if (onPointerDown != null) onPointerDown(eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onPointerUp != null) onPointerUp(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null) onDrag(eventData);
    }
}
