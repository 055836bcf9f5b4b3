// Stand-in for Unity's rendering, animation, physics and effect components: only the members the
// game calls, keeping the values set on them. Nothing is drawn; the physics is plain (see Physics).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// A tag that is not set on the main camera's object is not the only difference: in this stub,
    /// a name never set with SetFloat reads 0, while Unity reads the value the material's shader
    /// gives it.
    /// </summary>
    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class Material : Object
    {
        private Dictionary<string, object> values = new Dictionary<string, object>();
        public Color color = Color.white;
        public Vector2 mainTextureOffset;
        public void SetColor(string property, Color value) { values[property] = value; }
        public void SetFloat(string property, float value) { values[property] = value; }
        /// <summary>
        /// A name never set with SetFloat reads 0 in this stub, while Unity reads the value the
        /// material's shader gives it.
        /// </summary>
        public float GetFloat(string property) { return values.TryGetValue(property, out object v) ? (float)v : 0; }
        internal Material Copy()
        {
            Material copy = (Material)MemberwiseClone();
            copy.values = new Dictionary<string, object>(values);
            return copy;
        }
    }

    public class Renderer : Component
    {
        public Material[] materials = new Material[] { new Material() };
        private bool ownMaterial;
        /// <summary>Once read, the renderer's own copy, as in Unity.</summary>
        public Material material
        {
            get
            {
                if (!ownMaterial) { materials[0] = materials[0].Copy(); ownMaterial = true; }
                return materials[0];
            }
            set { materials[0] = value; }
        }
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class AnimationState : Object { public float speed = 1f; }

    public class ParticleSystemRenderer : Renderer { }
    public class MeshFilter : Component { }
    public class CanvasRenderer : Component { }
    public class Canvas : Behaviour { public Camera worldCamera; }

    public enum DepthTextureMode { Depth }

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
        /// <summary>
        /// Only the object's activeInHierarchy is checked here, whereas Unity also skips a camera
        /// whose own component is disabled.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject g in Engine.Objects)
                    if (g.activeInHierarchy && g.tag == "MainCamera" && g.GetComponent<Camera>() is Camera c) return c;
                return null;
            }
        }
        /// <summary>
        /// This is a plain offset from the camera to the screen centre, with no projection,
        /// rotation or scale, unlike Unity.
        /// </summary>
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
        /// <summary>
        /// The camera is ignored and the result is always true here, whereas Unity projects through
        /// the camera and gives false when the plane is not met.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }

    public enum AnimatorControllerParameterType { Int = 3, Trigger = 9 }
    public class AnimatorControllerParameter { public string name; public AnimatorControllerParameterType type; }

    public struct AnimatorStateInfo { }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public float speed = 1f;
        public AnimatorControllerParameter[] parameters = new AnimatorControllerParameter[0];
        public void SetInteger(string name, int value) { values[name] = value; }
        public bool GetBool(string name) { return values.TryGetValue(name, out object v) && (bool)v; }
        public void SetTrigger(string name) { values[name] = true; }
        public void ResetTrigger(string name) { values.Remove(name); }
        /// <summary>
        /// Play does nothing in this stub, whereas Unity switches the animator's state.
        /// </summary>
        public void Play(string stateName) { }
        public void Play(string stateName, int layer, float normalizedTime) { }
    }

    public class StateMachineBehaviour : Object
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public enum WrapMode { ClampForever }

    public class Animation : Behaviour
    {
        public WrapMode wrapMode;
        private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        /// <summary>
        /// In this stub, any name makes a new state. Unity gives null for a clip the component does
        /// not have.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState();
                return s;
            }
        }
        /// <summary>
        /// Always true and plays nothing here, whereas Unity gives false for a clip it does not
        /// find.
        /// </summary>
        public bool Play(string name) { return true; }
        public void Stop() { }
    }

    public class ParticleSystem : Component
    {
        public struct EmissionModule { public bool enabled; }
        /// <summary>
        /// This is a plain field, so setting enabled on a copy does not reach the system here,
        /// whereas in Unity a copy of the module writes through.
        /// </summary>
        public EmissionModule emission;
        public void Play() { }
        public void Stop() { }
        public void Pause() { }
    }

    public enum ForceMode { Force }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public bool useGravity = true;
        public bool isKinematic;
        internal readonly HashSet<GameObject> touching = new HashSet<GameObject>();
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        /// <summary>
        /// The mode is ignored and velocity changes at once here, whereas Unity applies the force
        /// at the next physics step. For example, a force of 10 with a step of 0.02 and a mass of 1
        /// adds 0.2.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            // A force acts over one physics step, on the body's mass.
            velocity += force * (Time.fixedDeltaTime / mass);
        }
    }

    /// <summary>A collider covers an axis-aligned box: the position plus the center, times the scale.</summary>
    public abstract class Collider : Component
    {
        public bool enabled = true;
        public Vector3 center;
        internal abstract Vector3 Size { get; }
        internal Vector3 Min { get { return WorldCenter - HalfExtents; } }
        internal Vector3 Max { get { return WorldCenter + HalfExtents; } }
        private Vector3 WorldCenter { get { return transform.position + Vector3.Scale(center, transform.lossyScale); } }
        private Vector3 HalfExtents
        {
            get
            {
                Vector3 s = Vector3.Scale(Size, transform.lossyScale) * 0.5f;
                return new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z));
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 Size { get { return size; } }
    }
    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        internal override Vector3 Size { get { return Vector3.one * (radius * 2); } }
    }
    /// <summary>Upright, as Unity's default direction.</summary>
    public class CapsuleCollider : Collider
    {
        public float radius = 0.5f, height = 2f;
        internal override Vector3 Size { get { return new Vector3(radius * 2, Mathf.Max(height, radius * 2), radius * 2); } }
    }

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
        private static readonly Dictionary<string, int> layers = new Dictionary<string, int> { { "Default", 0 }, { "Player", 9 }, { "Enemy", 10 }, { "Wall", 14 } };
        /// <summary>The project's layers; any other name gets a number of its own, the first time it is asked for.</summary>
        public static int NameToLayer(string name)
        {
            if (!layers.TryGetValue(name, out int layer)) layers[name] = layer = 17 + layers.Count;
            return layer;
        }
        public static implicit operator int(LayerMask m) { return m.value; }
        public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    /// <summary>
    /// Plain physics, no engine: rays meet the colliders' boxes; each frame a body falls, moves by
    /// its velocity, rests on what it falls onto and is told of each new contact.
    /// </summary>
    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        private const float touch = 0.01f;

        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask)
        {
            hit = default(RaycastHit);
            float nearest = maxDistance;
            foreach (Collider c in Colliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0 || !Enter(ray, c, out float t) || t > nearest) continue;
                nearest = t;
                hit.collider = c;
                hit.point = ray.origin + ray.direction * t;
            }
            return hit.collider != null;
        }

        /// <summary>Where the ray enters the box; a ray that starts inside does not meet it.</summary>
        private static bool Enter(Ray ray, Collider c, out float enter)
        {
            Vector3 min = c.Min, max = c.Max;
            enter = 0;
            float exit = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                float o = Axis(ray.origin, i), d = Axis(ray.direction, i), lo = Axis(min, i), hi = Axis(max, i);
                if (Math.Abs(d) < 1e-6f)
                {
                    if (o < lo || o > hi) return false;
                    continue;
                }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                enter = Math.Max(enter, Math.Min(t1, t2));
                exit = Math.Min(exit, Math.Max(t1, t2));
            }
            return enter > 0 && enter <= exit;
        }

        private static IEnumerable<Collider> Colliders()
        {
            foreach (GameObject g in Engine.Objects.ToArray())
                if (g.activeInHierarchy)
                    foreach (Collider c in g.GetComponents<Collider>()) if (c.enabled) yield return c;
        }

        internal static void Step(float dt)
        {
            // What a body holds (a fighter, its head or its ragdoll) is passed through, down to the ground.
            Collider[] all = Colliders().Where(c => !Held(c.transform)).ToArray();
            foreach (GameObject g in Engine.Objects.ToArray())
            {
                Rigidbody body = g.activeInHierarchy ? g.GetComponent<Rigidbody>() : null;
                if (body == null || body.isKinematic) continue;
                Transform t = body.transform;
                Collider[] own = g.GetComponents<Collider>().Where(c => c.enabled).ToArray();
                float bottom = own.Length == 0 ? 0 : own.Min(c => c.Min.y);
                if (body.useGravity) body.velocity += gravity * dt;
                t.position += body.velocity * dt;
                var now = new HashSet<GameObject>();
                foreach (Collider other in all)
                {
                    // The object a body hangs from is not met.
                    if (Within(t, other.transform)) continue;
                    foreach (Collider c in own)
                    {
                        if (!Touch(c, other)) continue;
                        float top = other.Max.y;
                        if (body.velocity.y < 0 && bottom >= top - touch)
                        {
                            // It rests on what it fell onto, and friction (Unity's default 0.6) slows it.
                            t.position += new Vector3(0, top - c.Min.y, 0);
                            Vector3 flat = new Vector3(body.velocity.x, 0, body.velocity.z);
                            float slow = 0.6f * gravity.magnitude * dt;
                            body.velocity = flat.magnitude <= slow ? Vector3.zero : flat - flat.normalized * slow;
                        }
                        now.Add(other.gameObject);
                    }
                }
                // Only the moving body hears OnCollisionEnter here, whereas Unity tells both
                // sides. Contacts are kept only to find new ones.
                foreach (GameObject met in now.ToArray())
                    if (!body.touching.Contains(met))
                        foreach (Component c in g.components.ToArray()) Engine.Call(c, "OnCollisionEnter", new Collision { gameObject = met });
                body.touching.Clear();
                body.touching.UnionWith(now);
            }
        }

        private static bool Touch(Collider a, Collider b)
        {
            Vector3 amin = a.Min, amax = a.Max, bmin = b.Min, bmax = b.Max;
            for (int i = 0; i < 3; i++)
                if (Axis(amin, i) > Axis(bmax, i) + touch || Axis(bmin, i) > Axis(amax, i) + touch) return false;
            return true;
        }

        private static float Axis(Vector3 v, int i) { return i == 0 ? v.x : i == 1 ? v.y : v.z; }

        private static bool Held(Transform t)
        {
            for (; t != null; t = t.parent) if (t.GetComponent<Rigidbody>() != null) return true;
            return false;
        }

        private static bool Within(Transform t, Transform ancestor)
        {
            for (; t != null; t = t.parent) if (t == ancestor) return true;
            return false;
        }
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
