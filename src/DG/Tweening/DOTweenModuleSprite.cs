using UnityEngine;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

#pragma warning disable 1591

namespace DG.Tweening
{
    public static class DOTweenModuleSprite
    {
        // ===================================================================================
        // METHODS ---------------------------------------------------------------------------

        /// <summary>Tweens a tween's SpriteRenderer color to the given value.
        /// Also stores the image as the tween's target so it can be used for filtered operations</summary>
        /// <param name="target">The target renderer</param>
        /// <param name="endValue">The end value to reach</param>
        /// <param name="duration">The duration of the tween</param>
        public static TweenerCore<Color, Color, ColorOptions> DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            TweenerCore<Color, Color, ColorOptions> t = DOTween.To(() => target.color, x => target.color = x, endValue, duration);
            t.SetTarget(target);
            return t;
        }

        /// <summary>Tweens a tween's SpriteRenderer alpha color to the given value.
        /// Also stores the image as the tween's target so it can be used for filtered operations</summary>
        /// <param name="target">The target renderer</param>
        /// <param name="endValue">The end value to reach</param>
        /// <param name="duration">The duration of the tween</param>
        public static TweenerCore<Color, Color, ColorOptions> DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            // ToAlpha tweens only the alpha channel, so the RGB of the renderer's color is left
            // unchanged.
            TweenerCore<Color, Color, ColorOptions> t = DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration);
            t.SetTarget(target);
            return t;
        }

        /// <summary>Tweens a tween's SpriteRenderer color using the given gradient
        /// (NOTE: only uses the colors of the gradient, not the alphas - to include those use DOFade too).
        /// Also stores the image as the tween's target so it can be used for filtered operations.</summary>
        /// <param name="target">The target renderer</param>
        /// <param name="gradient">The gradient to use</param>
        /// <param name="duration">The duration of the tween</param>
        public static Sequence DOGradientColor(this SpriteRenderer target, Gradient gradient, float duration)
        {
            Sequence s = DOTween.Sequence();
            GradientColorKey[] colors = gradient.colorKeys;
            int len = colors.Length;
            for (int i = 0; i < len; ++i) {
                GradientColorKey c = colors[i];
                // A first key at time 0 or earlier is applied at once instead of being tweened. A
                // gradient whose only key sits at time 0 therefore yields an empty sequence.
                if (i == 0 && c.time <= 0) {
                    target.color = c.color;
                    continue;
                }
                // Middle keys last for the duration times their gap from the previous key, and the
                // first key times its own time. The last key takes whatever time is left, so the
                // total always equals duration. Example: keys at 0, 0.25 and 1 with duration 2
                // give key 0 applied instantly, then 0.5s, then 2 - 0.5 = 1.5s.
                float colorDuration = i == len - 1
                                          ? duration - s.Duration(false) // Verifies that total duration is correct
                                          : duration * (i == 0 ? c.time : c.time - colors[i - 1].time);
                s.Append(target.DOColor(c.color, colorDuration).SetEase(Ease.Linear));
            }
            s.SetTarget(target);
            return s;
        }

        /// <summary>Tweens a SpriteRenderer's color to the given value by adding the change to the current color,
        /// so that several such tweens can act on the same renderer together.
        /// Also stores the renderer as the tween's target so it can be used for filtered operations.
        /// </summary>
        /// <param name="target">The target renderer</param>
        /// <param name="endValue">The end value to reach</param>
        /// <param name="duration">The duration of the tween</param>
        public static Tweener DOBlendableColor(this SpriteRenderer target, Color endValue, float duration)
        {
            // endValue now holds the change from the current color, and the private accumulator
            // runs from zero up to that change.
            endValue = endValue - target.color;
            Color to = new Color(0, 0, 0, 0);
            // Each update adds only the change since the previous step, so other blendable tweens
            // can add their own changes to the same renderer. Example: from (1,0,0,1) to
            // (0,0,1,1), halfway has added (-0.5,0,0.5,0).
            return DOTween.To(() => to, x => {
                Color diff = x - to;
                to = x;
                target.color += diff;
            }, endValue, duration).Blendable().SetTarget(target);
        }
    }
}
