// Stand-in for the Unity player loop: the part of the engine that sends Awake, OnEnable, Start,
// Update and LateUpdate, steps the plain physics, advances coroutines, destroys objects at the end
// of the frame and loads scenes. The start (host/) and the tests drive it with RunFrames or RunSeconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        private static readonly List<Object> destroyQueue = new List<Object>();
        private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        internal static string pendingScene;

        /// <summary>Runs the given number of frames of 1/60 s each.</summary>
        public static void RunFrames(int frames)
        {
            for (int i = 0; i < frames; i++) RunFrame();
        }

        public static void RunSeconds(float seconds)
        {
            RunFrames(Mathf.CeilToInt(seconds / Time.frameStep));
        }

        /// <summary>Sends a message with its arguments to every active component of the scene.</summary>
        public static void Broadcast(string method, params object[] args)
        {
            foreach (Component c in Live()) Call(c, method, args);
        }

        private static List<Component> Live()
        {
            return Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.ToArray()).Where(c => !c.destroyed).ToList();
        }

        private static void RunFrame()
        {
            if (pendingScene != null) SceneManagement.SceneManager.Load();
            Time.Advance();
            List<Component> live = Live();
            foreach (Component c in live)
                if (!c.started && Alive(c)) { c.started = true; Call(c, "Start"); }
            // Physics advances once per frame by that frame's delta, and no FixedUpdate message is
            // sent. Unity steps physics on its fixed timestep and calls FixedUpdate for each step.
            Physics.Step(Time.deltaTime);
            foreach (Component c in live) if (Alive(c)) Call(c, "Update");
            foreach (Component c in live)
            {
                // Coroutines go on while a behaviour is disabled, as in Unity.
                if (!(c is MonoBehaviour m) || c.destroyed || !c.gameObject.activeInHierarchy) continue;
                foreach (Coroutine co in m.coroutines.ToArray()) if (Ready(co)) Step(co);
            }
            foreach (Component c in live) if (Alive(c)) Call(c, "LateUpdate");
            DG.Tweening.DOTween.Tick();
            Input.EndFrame();
            foreach (Object d in destroyQueue.ToArray()) DestroyNow(d);
            destroyQueue.Clear();
            if (pendingScene != null) SceneManagement.SceneManager.Load();
        }

        private static bool Alive(Component c)
        {
            return !c.destroyed && c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled);
        }

        private static bool Ready(Coroutine co)
        {
            // A coroutine that ran in this frame goes on in the next one.
            if (co.done || co.steppedFrame == Time.frameCount) return false;
            if (co.waiting is float until) return Time.time >= until;
            if (co.waiting is Coroutine other) return other.done;
            return true;
        }

        internal static void Step(Coroutine co)
        {
            co.steppedFrame = Time.frameCount;
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); moved = false; co.stack.Clear(); }
                if (!moved)
                {
                    if (co.stack.Count > 0) co.stack.Pop();
                    if (co.stack.Count == 0) { co.done = true; co.owner.coroutines.Remove(co); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                // Apart from WaitForSeconds, nested enumerators and other coroutines, any yielded
                // value is just a wait until the next frame's coroutine pass. In Unity,
                // WaitForEndOfFrame resumes later in the same frame.
                co.waiting = y is WaitForSeconds w ? (object)(Time.time + w.seconds) : y;
                return;
            }
        }

        internal static void Wake(Component c)
        {
            if (!c.awoken) { c.awoken = true; Call(c, "Awake"); }
            if (!c.destroyed && (!(c is Behaviour b) || b.enabled)) Call(c, "OnEnable");
        }

        internal static void Activate(GameObject g)
        {
            foreach (GameObject o in g.SelfAndDescendants().ToArray())
                if (o.activeInHierarchy) foreach (Component c in o.components.ToArray()) Wake(c);
        }

        internal static void Deactivate(GameObject g)
        {
            foreach (GameObject o in g.SelfAndDescendants().ToArray())
                foreach (Component c in o.components.ToArray())
                {
                    if (c is MonoBehaviour m) m.StopAllCoroutines();
                    if (c.awoken && (!(c is Behaviour b) || b.enabled)) Call(c, "OnDisable");
                }
        }

        internal static void DestroyLater(Object obj)
        {
            destroyQueue.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject g)
            {
                if (g.activeInHierarchy) Deactivate(g);
                foreach (GameObject o in g.SelfAndDescendants().ToArray())
                {
                    foreach (Component c in o.components.ToArray()) { if (c.awoken) Call(c, "OnDestroy"); c.destroyed = true; }
                    o.destroyed = true;
                    Objects.Remove(o);
                }
                g.transform.Detach();
            }
            else if (obj is Component c)
            {
                // Destroying a Transform here destroys its whole GameObject. Unity refuses: it
                // logs an error and leaves the object in place.
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                if (c is MonoBehaviour m) m.StopAllCoroutines();
                if (c.awoken && c.gameObject.activeInHierarchy) Call(c, "OnDisable");
                if (c.awoken) Call(c, "OnDestroy");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        /// <summary>Destroys every object of the scene that is not kept by DontDestroyOnLoad.</summary>
        internal static void ClearScene(bool all)
        {
            foreach (GameObject g in Objects.Where(o => o.transform.parent == null && (all || !o.keep)).ToArray()) DestroyNow(g);
            if (all) { destroyQueue.Clear(); DG.Tweening.DOTween.KillAll(); }
        }

        /// <summary>Ends every object, tween and timer: a fresh start for the next run.</summary>
        public static void Reset()
        {
            ClearScene(true);
            pendingScene = null;
            Input.SetMouseButton(false);
            Input.EndFrame();
            SceneManagement.SceneManager.active = "";
            Time.timeScale = 1;
        }

        internal static void Call(Component c, string method, params object[] args)
        {
            Type type = c.GetType();
            string key = type.FullName + "." + method;
            if (!methods.TryGetValue(key, out MethodInfo mi))
            {
                for (Type t = type; t != null && mi == null; t = t.BaseType)
                    mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                methods[key] = mi;
            }
            if (mi == null) return;
            try
            {
                // A message written as a coroutine (IEnumerator Start) runs as one, as in Unity.
                if (mi.Invoke(c, args) is IEnumerator routine && c is MonoBehaviour m) m.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal static void Remap(Component c, Dictionary<object, object> map)
        {
            for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v != null && map.TryGetValue(v, out object copy)) f.SetValue(c, copy);
                    else if (v is IList list && (v is Array || v.GetType().IsGenericType))
                    {
                        // Lists and arrays are copied, not shared, as Unity's serialized copy does.
                        IList own = v is Array a ? (IList)a.Clone() : (IList)Activator.CreateInstance(v.GetType(), list);
                        for (int i = 0; i < own.Count; i++)
                            if (own[i] != null && map.TryGetValue(own[i], out object item)) own[i] = item;
                        f.SetValue(c, own);
                    }
                }
        }
    }
}
