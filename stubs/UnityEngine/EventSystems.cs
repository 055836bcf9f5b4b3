// Stand-in for UnityEngine.EventSystems: the pointer data and handler interfaces the game's
// touch components use, and EventSystem.current, whose raycast finds no UI under the pointer.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position, pressPosition, delta;
        public PointerEventData(EventSystem eventSystem) { }
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
    }

    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    public class EventSystem : MonoBehaviour
    {
        private static EventSystem current_;
        public static EventSystem current { get { return current_ != null ? current_ : FindObjectOfType<EventSystem>(); } set { current_ = value; } }
        public bool IsPointerOverGameObject() { return false; }
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { }
    }

    public class BaseInputModule : MonoBehaviour { }
    public class StandaloneInputModule : BaseInputModule { }
}
