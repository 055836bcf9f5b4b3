// Stand-in for DOTween (DG.Tweening): tweens that move their value from start to end over their
// duration, with linear easing, as the engine stand-in's frames run; delay, loops, id, OnUpdate,
// OnComplete and Kill, and the DO... shortcuts the game calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<T>();
    public delegate void DOSetter<T>(T value);
    public enum Ease { Linear }
    public enum LoopType { Yoyo }

    public class Tween
    {
        internal object target, id;
        internal float duration, delay, elapsed;
        internal int loops = 1, loopsDone;
        internal bool yoyo, killed, started, unscaled;
        internal Action begin;
        internal Action<float> step;
        internal TweenCallback onUpdate, onComplete;

        public void Kill(bool complete = false)
        {
            if (killed) return;
            if (complete) Finish();
            killed = true;
        }

        private void Finish()
        {
            if (!started) { started = true; begin?.Invoke(); }
            step(yoyo && loops > 1 && loops % 2 == 0 ? 0 : 1);
            killed = true;
            onUpdate?.Invoke();
            onComplete?.Invoke();
        }

        internal void Tick(float dt)
        {
            if (delay > 0) { delay -= dt; if (delay > 0) return; dt = -delay; delay = 0; }
            if (!started) { started = true; begin?.Invoke(); }
            elapsed += dt;
            if (elapsed < duration)
            {
                float t = elapsed / duration;
                step(yoyo && loopsDone % 2 == 1 ? 1 - t : t);
                onUpdate?.Invoke();
                return;
            }
            loopsDone++;
            if (loops < 0 || loopsDone < loops)
            {
                elapsed -= duration;
                step(yoyo && loopsDone % 2 == 1 ? 1 : 0);
                onUpdate?.Invoke();
                return;
            }
            Finish();
        }
    }

    public class Tweener : Tween { }

    public static class DOTween
    {
        public static float timeScale = 1f;
        private static readonly List<Tween> tweens = new List<Tween>();

        internal static Tweener Add(object target, float duration, Action begin, Action<float> step)
        {
            var t = new Tweener { target = target, duration = duration, begin = begin, step = step };
            tweens.Add(t);
            return t;
        }

        internal static Tweener Float(object target, Func<float> get, Action<float> set, float end, float duration)
        {
            float from = 0;
            return Add(target, duration, () => from = get(), t => set(from + (end - from) * t));
        }

        internal static Tweener Vector(object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration)
        {
            Vector3 from = Vector3.zero;
            return Add(target, duration, () => from = get(), t => set(Vector3.LerpUnclamped(from, end, t)));
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Float(null, () => getter(), v => setter(v), endValue, duration);
        }

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return Float(null, () => getter(), v => setter((int)Math.Round(v)), endValue, duration);
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            foreach (Tween t in tweens.ToArray())
                if (!t.killed && (Equals(t.target, targetOrId) || Equals(t.id, targetOrId))) { t.Kill(complete); n++; }
            return n;
        }

        internal static void KillAll() { tweens.Clear(); timeScale = 1f; }

        internal static void Tick()
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (t.killed) continue;
                if (t.target is UnityEngine.Object o && o == null) { t.killed = true; continue; }
                try { t.Tick(t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime * timeScale); }
                catch (Exception e) { Debug.LogException(e); t.killed = true; }
            }
            tweens.RemoveAll(t => t.killed);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.yoyo = loopType == LoopType.Yoyo; return t; }
        /// <summary>
        /// Every tween in this stub is linear: SetEase ignores its argument. DOTween applies the
        /// chosen ease, and its default is OutQuad.
        /// </summary>
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
        /// <summary>true: the tween runs on unscaled time, ignoring Time.timeScale and DOTween.timeScale.</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.unscaled = isIndependentUpdate; return t; }
    }

    public static class ShortcutExtensions
    {
        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }

        public static Tweener DOScale(this Transform t, Vector3 end, float duration)
        {
            return DOTween.Vector(t, () => t.localScale, v => t.localScale = v, end, duration);
        }

        public static Tweener DOScaleX(this Transform t, float end, float duration)
        {
            return DOTween.Float(t, () => t.localScale.x, v => t.localScale = new Vector3(v, t.localScale.y, t.localScale.z), end, duration);
        }

        public static Tweener DOMove(this Transform t, Vector3 end, float duration)
        {
            return DOTween.Vector(t, () => t.position, v => t.position = v, end, duration);
        }

        public static Tweener DOMoveX(this Transform t, float end, float duration)
        {
            return DOTween.Float(t, () => t.position.x, v => t.position = new Vector3(v, t.position.y, t.position.z), end, duration);
        }

        public static Tweener DOMoveY(this Transform t, float end, float duration)
        {
            return DOTween.Float(t, () => t.position.y, v => t.position = new Vector3(t.position.x, v, t.position.z), end, duration);
        }

        public static Tweener DOLocalMoveY(this Transform t, float end, float duration)
        {
            return DOTween.Float(t, () => t.localPosition.y, v => t.localPosition = new Vector3(t.localPosition.x, v, t.localPosition.z), end, duration);
        }

        /// <summary>Moves to end in a straight line while jumping numJumps arcs of jumpPower height.</summary>
        public static Tweener DOLocalJump(this Transform t, Vector3 end, float jumpPower, int numJumps, float duration)
        {
            // This stub returns a Tweener, while DOTween's DOLocalJump returns a Sequence.
            Vector3 from = Vector3.zero;
            return DOTween.Add(t, duration, () => from = t.localPosition, k =>
            {
                float arc = Mathf.Abs(Mathf.Sin(k * numJumps * Mathf.PI)) * jumpPower;
                t.localPosition = Vector3.LerpUnclamped(from, end, k) + Vector3.up * arc;
            });
        }

        /// <summary>Shakes the camera around its position and puts it back at the end.</summary>
        public static Tweener DOShakePosition(this Camera camera, float duration, float strength, int vibrato, float randomness, bool fadeOut)
        {
            // Vibrato and randomness are ignored here; each step picks a fresh random offset
            // within strength. DOTween uses both arguments to shape the shake.
            Transform t = camera.transform;
            Vector3 from = Vector3.zero;
            return DOTween.Add(camera, duration, () => from = t.localPosition, k =>
            {
                float s = k >= 1 ? 0 : strength * (fadeOut ? 1 - k : 1);
                t.localPosition = from + new Vector3(UnityEngine.Random.Range(-s, s), UnityEngine.Random.Range(-s, s), 0);
            });
        }
    }

    /// <summary>DOTween's UI module: the shortcuts on images and texts.</summary>
    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this Image target, float end, float duration)
        {
            return DOTween.Float(target, () => target.color.a, a => { Color c = target.color; c.a = a; target.color = c; }, end, duration);
        }

        public static Tweener DOFillAmount(this Image target, float end, float duration)
        {
            return DOTween.Float(target, () => target.fillAmount, v => target.fillAmount = v, end, duration);
        }

        public static Tweener DOColor(this Text target, Color end, float duration)
        {
            Color from = Color.white;
            return DOTween.Add(target, duration, () => from = target.color, k => target.color = new Color(
                from.r + (end.r - from.r) * k, from.g + (end.g - from.g) * k, from.b + (end.b - from.b) * k, from.a + (end.a - from.a) * k));
        }
    }

    /// <summary>DOTween Pro's animation component: the tween set up in the inspector.</summary>
    public class DOTweenAnimation : MonoBehaviour { }
}
