// Stand-in for DOTween (Demigiant's tween engine): DOTween.To/ToAlpha/Sequence, the eases, the settings chain (SetEase, SetLoops, ...) and the updater on engine frames.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        OutQuad,
        OutBack
    }

    public enum RotateMode
    {
        Fast,
        FastBeyond360
    }

    public static class DOTween
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return TweenManager.Add(new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, endValue, duration, Lerp.V3));
        }

        public static TweenerCore<Color, Color, ColorOptions> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return TweenManager.Add(new TweenerCore<Color, Color, ColorOptions>(getter, setter, endValue, duration,
                (s, e, p) => new Color(Lerp.Float(s.r, e.r, p), Lerp.Float(s.g, e.g, p), Lerp.Float(s.b, e.b, p), Lerp.Float(s.a, e.a, p))));
        }

        /// <summary>Tweens only the alpha of a colour; red, green and blue are read back each time, so other tweens may change them.</summary>
        public static TweenerCore<Color, Color, ColorOptions> ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            return TweenManager.Add(new TweenerCore<Color, Color, ColorOptions>(getter, setter, new Color(0, 0, 0, endValue), duration, (s, e, p) =>
            {
                Color c = getter();
                return new Color(c.r, c.g, c.b, Lerp.Float(s.a, e.a, p));
            }));
        }

        public static Sequence Sequence()
        {
            return TweenManager.Add(new Sequence());
        }
    }

    /// <summary>Plays the root tweens on every engine frame, in the order they were made.</summary>
    internal static class TweenManager
    {
        static readonly List<Tween> active = new List<Tween>();
        static bool hooked;

        internal static T Add<T>(T t) where T : Tween
        {
            if (!hooked)
            {
                hooked = true;
                UnityEngine.Host.Engine.Updating += Update;
                UnityEngine.Host.Engine.Resetting += active.Clear;
            }
            active.Add(t);
            return t;
        }

        static void Update(float deltaTime)
        {
            // Tweens made by callbacks during this pass start on the next frame. A tween that throws is
            // killed and the others still play; the first exception goes on to the engine's report.
            ExceptionDispatchInfo error = null;
            foreach (var t in active.ToArray())
            {
                try
                {
                    if (!t.isSequenced)
                    {
                        t.Update(deltaTime);
                    }
                }
                catch (Exception e)
                {
                    t.killed = true;
                    error ??= ExceptionDispatchInfo.Capture(e);
                }
            }
            active.RemoveAll(t => t.killed || t.isSequenced);
            error?.Throw();
        }

        internal static int Kill(object target, bool complete)
        {
            int count = 0;
            foreach (var t in active.ToArray())
            {
                if (t.killed || t.isSequenced || !t.Involves(target))
                {
                    continue;
                }
                if (complete && !t.HasDeadTarget())
                {
                    t.Complete();
                }
                t.killed = true;
                count++;
            }
            active.RemoveAll(t => t.killed);
            return count;
        }
    }

    internal static class Lerp
    {
        internal static float Float(float s, float e, float p)
        {
            return s + (e - s) * p;
        }

        internal static Vector3 V3(Vector3 s, Vector3 e, float p)
        {
            return new Vector3(Float(s.x, e.x, p), Float(s.y, e.y, p), Float(s.z, e.z, p));
        }
    }

    internal static class Easing
    {
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.OutBack:
                    // Overshoots by about 10% before settling at 1.
                    const float s = 1.70158f;
                    t -= 1;
                    return t * t * ((s + 1) * t + s) + 1;
                default:
                    return -t * (t - 2);
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        /// <summary>loops -1 plays forever; each loop restarts from the start values.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        public static T SetTarget<T>(this T t, object target) where T : Tween
        {
            t.target = target;
            return t;
        }

        /// <summary>Lets several tweens act on one value together; the stand-in's setters already add their change, so nothing else is needed.</summary>
        public static T Blendable<T>(this T t) where T : Tweener
        {
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration).SetTarget(target);
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.position, x => target.position = x, endValue, duration).SetTarget(target);
        }

        /// <summary>Fast turns each axis the short way to the end angle; FastBeyond360 turns through every degree between the start and end values (-360 from 0 is a full turn).</summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Func<Vector3, Vector3, float, Vector3> lerp = Lerp.V3;
            if (mode == RotateMode.Fast)
            {
                lerp = (s, e, p) => Lerp.V3(s, new Vector3(Near(s.x, e.x), Near(s.y, e.y), Near(s.z, e.z)), p);
            }
            var t = new TweenerCore<Vector3, Vector3, VectorOptions>(() => target.eulerAngles, x => target.eulerAngles = x, endValue, duration, lerp);
            return TweenManager.Add(t).SetTarget(target);
        }

        static float Near(float from, float to)
        {
            float delta = ((to - from) % 360 + 540) % 360 - 180;
            return from + delta;
        }

        /// <summary>Stops every tween on target (and every sequence holding one); complete plays them to their end first, callbacks included.</summary>
        public static int DOKill(this Component target, bool complete = false)
        {
            return TweenManager.Kill(target, complete);
        }
    }

    public static class DOTweenModuleUI
    {
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this UnityEngine.UI.Image target, float endValue, float duration)
        {
            return DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
        }
    }
}
