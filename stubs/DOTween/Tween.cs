// Stand-in for DOTween (Demigiant's tween engine): the tween classes (Tween, Tweener, TweenerCore, Sequence) that play a value over game time.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// A tween plays one loop of Duration(false) seconds, after its delay, loops times (-1: forever).
    /// Root tweens are advanced by TweenManager each engine frame; tweens appended to a Sequence are
    /// played by that Sequence instead.
    /// </summary>
    public abstract class Tween
    {
        public TweenCallback onComplete;

        internal object target;
        internal float delay;
        internal int loops = 1;
        internal Ease ease = Ease.OutQuad;
        internal bool isSequenced;
        internal bool killed;
        internal bool paused;

        float elapsedDelay;
        float position;
        int completedLoops;

        /// <summary>The length of one loop, or of all loops (infinity when they are endless); delays are not counted.</summary>
        public float Duration(bool includeLoops = true)
        {
            float d = LoopDuration();
            if (!includeLoops)
            {
                return d;
            }
            return loops < 0 ? float.PositiveInfinity : d * Math.Max(loops, 1);
        }

        /// <summary>Sends the tween to the given time (loops counted, delay skipped); it pauses unless andPlay.</summary>
        public void Goto(float to, bool andPlay = false)
        {
            elapsedDelay = delay;
            float current = completedLoops * LoopDuration() + position;
            if (to < current)
            {
                Rewind();
                completedLoops = 0;
                position = 0;
                current = 0;
            }
            paused = !andPlay;
            Step(to - current);
        }

        internal abstract float LoopDuration();

        /// <summary>Sets what the tween drives to its state at time t of one loop.</summary>
        internal abstract void Apply(float t);

        /// <summary>Puts back the values from before the loop began.</summary>
        internal abstract void Rewind();

        internal virtual bool Involves(object o)
        {
            return target != null && ReferenceEquals(target, o);
        }

        /// <summary>True when a target is a destroyed engine object (Unity's null), so the tween must stop.</summary>
        internal virtual bool HasDeadTarget()
        {
            return target is UnityEngine.Object u && u == null;
        }

        internal void Update(float dt)
        {
            if (killed || paused)
            {
                return;
            }
            if (HasDeadTarget())
            {
                killed = true;
                return;
            }
            if (elapsedDelay < delay)
            {
                elapsedDelay += dt;
                if (elapsedDelay < delay)
                {
                    return;
                }
                dt = elapsedDelay - delay;
                elapsedDelay = delay;
            }
            Step(dt);
        }

        /// <summary>Plays to the end at once (callbacks run), unless the loops are endless.</summary>
        internal void Complete()
        {
            if (!killed && loops >= 0)
            {
                elapsedDelay = delay;
                Step(float.PositiveInfinity);
            }
        }

        void Step(float dt)
        {
            float d = LoopDuration();
            if (d <= 0)
            {
                Apply(0);
                Finish();
                return;
            }
            position += dt;
            while (position >= d)
            {
                Apply(d);
                if (killed)
                {
                    return;
                }
                completedLoops++;
                if (loops >= 0 && completedLoops >= Math.Max(loops, 1))
                {
                    position = d;
                    Finish();
                    return;
                }
                position -= d;
                Rewind();
            }
            Apply(position);
        }

        void Finish()
        {
            if (killed)
            {
                return;
            }
            killed = true;
            onComplete?.Invoke();
        }
    }

    public abstract class Tweener : Tween
    {
    }

    /// <summary>A sequence of tweens and callbacks played one after another (linear time).</summary>
    public sealed class Sequence : Tween
    {
        sealed class Item
        {
            public float start;
            public Tween tween;
            public TweenCallback callback;
            public bool done;
        }

        readonly List<Item> items = new List<Item>();
        float length;

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        public Sequence Append(Tween t)
        {
            if (t == null || t.isSequenced)
            {
                return this;
            }
            t.isSequenced = true;
            items.Add(new Item { start = length, tween = t });
            length += t.delay + t.Duration(false);
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            items.Add(new Item { start = length, callback = callback });
            return this;
        }

        internal override float LoopDuration()
        {
            return length;
        }

        internal override void Apply(float t)
        {
            if (t >= length)
            {
                // The end passes every item, whatever the rounding of their start times.
                t = float.PositiveInfinity;
            }
            foreach (var item in items)
            {
                if (killed)
                {
                    return;
                }
                if (item.done)
                {
                    continue;
                }
                if (t < item.start)
                {
                    return;
                }
                if (item.callback != null)
                {
                    item.done = true;
                    item.callback();
                    continue;
                }
                Tween nested = item.tween;
                float local = t - item.start - nested.delay;
                float d = nested.Duration(false);
                if (local < 0)
                {
                    return;
                }
                if (local < d)
                {
                    nested.Apply(local);
                    return;
                }
                nested.Apply(d);
                item.done = true;
                nested.onComplete?.Invoke();
            }
        }

        internal override void Rewind()
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                items[i].done = false;
                items[i].tween?.Rewind();
            }
        }

        internal override bool Involves(object o)
        {
            return base.Involves(o) || items.Exists(i => i.tween != null && i.tween.Involves(o));
        }

        internal override bool HasDeadTarget()
        {
            return base.HasDeadTarget() || items.Exists(i => i.tween != null && i.tween.HasDeadTarget());
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>Drives a value through getter/setter from its value at start-up to the end value, eased.</summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        readonly DOGetter<T1> getter;
        readonly DOSetter<T1> setter;
        readonly T2 endValue;
        readonly float duration;
        readonly Func<T1, T2, float, T1> lerp;
        T1 startValue;
        bool started;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, Func<T1, T2, float, T1> lerp)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = Math.Max(0, duration);
            this.lerp = lerp;
        }

        internal override float LoopDuration()
        {
            return duration;
        }

        internal override void Apply(float t)
        {
            if (!started)
            {
                // The start value is read when the tween first plays (after its delay, or when its sequence reaches it).
                startValue = getter();
                started = true;
            }
            float p = duration > 0 ? Easing.Evaluate(ease, Math.Min(t / duration, 1)) : 1;
            setter(lerp(startValue, endValue, p));
        }

        internal override void Rewind()
        {
            if (started)
            {
                setter(lerp(startValue, endValue, 0));
            }
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public struct VectorOptions
    {
    }

    public struct ColorOptions
    {
    }
}
