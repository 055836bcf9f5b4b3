// Stand-in for UnityEngine.UI (and the UnityEvent of UnityEngine.Events): the UI components the
// game looks up, keeping the values set on them; Button.onClick fires its listeners when Invoke is
// called.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Selectable : MonoBehaviour { }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class InputField : Selectable
    {
        public string text = "";
    }

    public class Mask : MonoBehaviour { }
    public class Shadow : MonoBehaviour { }
    public class Outline : Shadow { }
    public class CanvasScaler : MonoBehaviour { }
    public class GraphicRaycaster : MonoBehaviour { }
    public class GridLayoutGroup : MonoBehaviour { }
    public class ContentSizeFitter : MonoBehaviour { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
    }
}
