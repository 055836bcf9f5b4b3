// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour): plain objects with components, active flags, destroy at the end of
// the frame, and null-equality of destroyed objects, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        public virtual string name { get { return objectName; } set { objectName = value; } }
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return o is Object ob ? this == ob : (o == null && destroyed); }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            GameObject copy = source.Clone(parent);
            if (original is GameObject) return copy as T;
            // This gives the first live component of the original's type on the copy. Unity gives
            // the copy of the very component passed in, which differs when the object holds two of
            // that type.
            return copy.GetComponent(original.GetType()) as T;
        }

        /// <summary>The object goes at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null) Engine.DestroyLater(obj);
        }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? (target as Component)?.gameObject;
            if (g != null) g.transform.root.gameObject.keep = true;
        }
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in Engine.Objects.ToArray())
            {
                if (!g.activeInHierarchy) continue;
                T c = g.GetComponent<T>();
                if (c != null) return c;
            }
            return null;
        }
        public override string ToString() { return name; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep, isAsset, activeSelfFlag = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            // Every object here gets a RectTransform, even outside a UI, while Unity gives
            // ordinary objects a plain Transform.
            components.Add(new RectTransform { gameObject = this });
            if (!asset) Engine.Objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfFlag; } }
        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || isAsset || !activeSelfFlag) return false;
                Transform p = transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            bool before = activeInHierarchy;
            activeSelfFlag = value;
            bool after = activeInHierarchy;
            if (!before && after) Engine.Activate(this);
            else if (before && !after) Engine.Deactivate(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return transform;
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchy) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return transform.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return transform.GetComponentsInChildren<T>(includeInactive); }

        internal IEnumerable<GameObject> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform child in transform.children.ToArray())
                foreach (GameObject g in child.gameObject.SelfAndDescendants()) yield return g;
        }

        internal GameObject Clone(Transform parent)
        {
            var map = new Dictionary<object, object>();
            GameObject copy = CloneTree(map);
            foreach (GameObject g in copy.SelfAndDescendants())
                foreach (Component c in g.components) Engine.Remap(c, map);
            copy.transform.SetParent(parent, false);
            foreach (GameObject g in copy.SelfAndDescendants().ToArray())
                if (g.activeInHierarchy) foreach (Component c in g.components.ToArray()) Engine.Wake(c);
            return copy;
        }

        private GameObject CloneTree(Dictionary<object, object> map)
        {
            GameObject copy = (GameObject)MemberwiseClone();
            copy.name = name + "(Clone)";
            copy.isAsset = false;
            copy.keep = false;
            typeof(GameObject).GetField("components", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(copy, new List<Component>());
            map[this] = copy;
            Engine.Objects.Add(copy);
            foreach (Component c in components)
            {
                Component cc = c.CloneFor(copy);
                map[c] = cc;
                copy.components.Add(cc);
            }
            Transform t = copy.transform;
            t.children = new List<Transform>();
            t.parentTransform = null;
            foreach (Transform child in transform.children)
            {
                GameObject cg = child.gameObject.CloneTree(map);
                cg.name = child.gameObject.name;
                cg.transform.parentTransform = t;
                t.children.Add(cg.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken, started;
        public GameObject gameObject { get { return owner; } internal set { owner = value; } }
        /// <summary>A component's name is its object's, as in Unity.</summary>
        public override string name { get { return owner?.name; } set { owner.name = value; } }
        public Transform transform { get { return owner.transform; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }

        /// <summary>
        /// A new component of the same type, with its serialized fields (public, of
        /// types Unity serializes) copied; the others keep their initial values.
        /// </summary>
        internal virtual Component CloneFor(GameObject g)
        {
            Component c = (Component)Activator.CreateInstance(GetType());
            // Private fields are never copied here, while Unity also copies private fields marked
            // [SerializeField]. Public readonly fields are copied here, though Unity's serializer
            // skips them.
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute)) && Serializable(f.FieldType))
                        f.SetValue(c, f.GetValue(this));
            c.owner = g;
            return c;
        }

        private static bool Serializable(Type t)
        {
            if (t.IsArray) return Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsDefined(typeof(SerializableAttribute), false) && !t.IsGenericType && !typeof(Delegate).IsAssignableFrom(t) && t.Namespace?.StartsWith("System") != true) || (t.IsValueType && t.Namespace == "UnityEngine");
        }
    }

    public class Behaviour : Component
    {
        private bool enabledFlag = true;
        public bool enabled
        {
            get { return enabledFlag; }
            set
            {
                if (enabledFlag == value) return;
                enabledFlag = value;
                if (owner != null && owner.activeInHierarchy && awoken) Engine.Call(this, value ? "OnEnable" : "OnDisable");
            }
        }
        internal override Component CloneFor(GameObject g)
        {
            Behaviour b = (Behaviour)base.CloneFor(g);
            b.enabledFlag = enabledFlag;
            return b;
        }
    }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal object waiting;
        internal string methodName;
        internal int steppedFrame;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine { owner = this };
            co.stack.Push(routine);
            coroutines.Add(co);
            Engine.Step(co);
            return co;
        }
        /// <summary>Starts the coroutine method of that name; StopCoroutine(name) stops it.</summary>
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Coroutine co = StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
            co.methodName = methodName;
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (co.methodName == methodName) StopCoroutine(co);
        }
        public void StopCoroutine(Coroutine co) { if (co != null) { co.done = true; coroutines.Remove(co); } }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in coroutines.ToArray())
                if (co.stack.Contains(routine)) StopCoroutine(co);
        }
        public void StopAllCoroutines() { foreach (Coroutine co in coroutines.ToArray()) StopCoroutine(co); }
    }

    public sealed class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
