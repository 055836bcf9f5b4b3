// Stand-in for Unity's rendering, animation, physics and effect components: only the members the
// game calls, keeping the values set on them. Nothing is drawn, and Physics.Raycast hits nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class Material : Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Color color = Color.white;
        public Vector2 mainTextureOffset;
        public void SetColor(string property, Color value) { values[property] = value; }
        public void SetFloat(string property, float value) { values[property] = value; }
        public float GetFloat(string property) { return values.TryGetValue(property, out object v) ? (float)v : 0; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material[] materials = new Material[] { new Material() };
        public Material material { get { return materials[0]; } set { materials[0] = value; } }
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class AnimationState : Object { public float speed = 1f; }

    public class ParticleSystemRenderer : Renderer { }
    public class MeshFilter : Component { }
    public class CanvasRenderer : Component { }
    public class Canvas : Behaviour { public Camera worldCamera; }

    public enum DepthTextureMode { None, Depth }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float orthographicSize = 5f;
        /// <summary>An orthographic view of the screen's aspect, centred on the camera.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            float h = orthographicSize * 2, w = h * Screen.width / Screen.height;
            return transform.position + new Vector3((p.x - 0.5f) * w, (p.y - 0.5f) * h, p.z);
        }
        public DepthTextureMode depthTextureMode;
        public static Camera main
        {
            get
            {
                foreach (GameObject g in Engine.Objects)
                    if (g.activeInHierarchy && g.tag == "MainCamera" && g.GetComponent<Camera>() is Camera c) return c;
                return null;
            }
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { return p - transform.position + new Vector3(Screen.width / 2f, Screen.height / 2f, 0); }
    }

    public static class RenderSettings
    {
        public static Color fogColor;
        public static Material skybox;
    }

    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) { return cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint); }
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }

    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public class AnimatorControllerParameter { public string name; public AnimatorControllerParameterType type; }

    public struct AnimatorStateInfo { }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public float speed = 1f;
        public AnimatorControllerParameter[] parameters = new AnimatorControllerParameter[0];
        public void SetInteger(string name, int value) { values[name] = value; }
        public int GetInteger(string name) { return values.TryGetValue(name, out object v) ? (int)v : 0; }
        public void SetFloat(string name, float value) { values[name] = value; }
        public float GetFloat(string name) { return values.TryGetValue(name, out object v) ? (float)v : 0; }
        public bool GetBool(string name) { return values.TryGetValue(name, out object v) && (bool)v; }
        public void SetTrigger(string name) { values[name] = true; }
        public void ResetTrigger(string name) { values.Remove(name); }
        public void Play(string stateName) { }
        public void Play(string stateName, int layer, float normalizedTime) { }
    }

    public class StateMachineBehaviour : Object
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public enum WrapMode { Default, Once, Loop, PingPong, ClampForever }

    public class Animation : Behaviour
    {
        public WrapMode wrapMode;
        private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState();
                return s;
            }
        }
        public bool Play(string name) { return true; }
        public void Stop() { }
    }

    public class ParticleSystem : Component
    {
        public struct EmissionModule { public bool enabled; }
        public EmissionModule emission;
        public void Play() { }
        public void Stop() { }
        public void Pause() { }
    }

    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        public bool isKinematic;
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            // A unit mass: a force acts over one physics step, an impulse at once.
            velocity += mode == ForceMode.Force ? force * Time.fixedDeltaTime : force;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { public Vector3 center; }
    public class SphereCollider : Collider { public Vector3 center; }
    public class CapsuleCollider : Collider { public Vector3 center; }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
    }

    public struct LayerMask
    {
        public int value;
        private static readonly List<string> layers = new List<string> { "Default" };
        /// <summary>Each name gets its own layer number, the first time it is asked for.</summary>
        public static int NameToLayer(string name)
        {
            if (!layers.Contains(name)) layers.Add(name);
            return layers.IndexOf(name);
        }
        public static implicit operator int(LayerMask m) { return m.value; }
        public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) { hit = default(RaycastHit); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask) { hit = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) { hit = default(RaycastHit); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask) { hit = default(RaycastHit); return false; }
    }
}

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool loop, mute;
        public void PlayDelayed(float delay) { }
    }
}
