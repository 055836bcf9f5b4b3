// Stand-in for UnityEngine.UI: the UI components the game looks up, keeping the values set on
// them; Button.onClick fires its listeners when Invoke is called.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
        public Material material;
        public bool raycastTarget = true;
    }

    public class Image : Graphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public Sprite sprite;
        public float fillAmount = 1f;
        public Type type;
        public void SetNativeSize() { }
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class InputField : Selectable
    {
        public string text = "";
    }

    public class Mask : MonoBehaviour { public bool showMaskGraphic = true; }
    public class Shadow : MonoBehaviour { public Color effectColor; public Vector2 effectDistance; }
    public class Outline : Shadow { }
    public class CanvasScaler : MonoBehaviour
    {
        public enum ScreenMatchMode { MatchWidthOrHeight, Expand, Shrink }
        public Vector2 referenceResolution = new Vector2(1080, 1920);
        public float matchWidthOrHeight;
        public ScreenMatchMode screenMatchMode;
    }
    public class GraphicRaycaster : MonoBehaviour { }
    public class GridLayoutGroup : MonoBehaviour { public Vector2 cellSize, spacing; }
    public class ContentSizeFitter : MonoBehaviour { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void RemoveListener(UnityAction call) { listeners.Remove(call); }
        public void RemoveAllListeners() { listeners.Clear(); }
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
    }
}
