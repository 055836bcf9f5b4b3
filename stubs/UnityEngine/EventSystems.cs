// Stand-in for UnityEngine.EventSystems: the pointer data and handler interfaces the game's
// touch components use, and EventSystem.current, whose raycast finds no UI under the pointer.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
        public PointerEventData(EventSystem eventSystem) { }
    }

    public struct RaycastResult { }



    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }

    public class EventSystem : MonoBehaviour
    {
        private static EventSystem current_;
        public static EventSystem current { get { return current_ != null ? current_ : FindObjectOfType<EventSystem>(); } set { current_ = value; } }
        public bool IsPointerOverGameObject() { return false; }
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { }
    }

    public class StandaloneInputModule : MonoBehaviour { }
}
