/*
 * Checks sprite renderer colour tweens against the engine clock: four tweens run for 0.5, 0.75 and
 * 1 second, and each renderer's colour is compared as a string of one-decimal channels.
 */
using System.Globalization;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    public class SpriteModuleTests
    {
        /// <summary>
        /// One decimal in the invariant culture hides float error and keeps the decimal point the
        /// same on any machine locale.
        /// </summary>
        static string Rgba(SpriteRenderer r) => string.Format(CultureInfo.InvariantCulture, "{0:0.0} {1:0.0} {2:0.0} {3:0.0}", r.color.r, r.color.g, r.color.b, r.color.a);

        [Fact]
        public void SpriteTweensChangeTheRendererColourOverTheirTime()
        {
            Engine.Reset();
            var black = new Color(0, 0, 0, 1);
            var red = new Color(1, 0, 0, 1);
            var blue = new Color(0, 0, 1, 1);
            var color = new GameObject("Color").AddComponent<SpriteRenderer>();
            var fade = new GameObject("Fade").AddComponent<SpriteRenderer>();
            var gradient = new GameObject("Gradient").AddComponent<SpriteRenderer>();
            var blend = new GameObject("Blend").AddComponent<SpriteRenderer>();
            color.DOColor(red, 1).SetEase(Ease.Linear);
            fade.DOFade(0, 1).SetEase(Ease.Linear);
            gradient.DOGradientColor(new Gradient { colorKeys = new[] { new GradientColorKey(black, 0), new GradientColorKey(red, 0.5f), new GradientColorKey(blue, 1) } }, 1);
            // Before any time passes, the gradient tween has already set the colour of its first
            // key.
            Assert.Equal("0.0 0.0 0.0 1.0", Rgba(gradient));
            blend.color = black;
            blend.DOBlendableColor(red, 1).SetEase(Ease.Linear);
            blend.DOBlendableColor(blue, 1).SetEase(Ease.Linear);

            Engine.Run(0.5f);
            // A new renderer starts white, so halfway to red gives 1, 0.5, 0.5.
            Assert.Equal("1.0 0.5 0.5 1.0", Rgba(color));
            Assert.Equal("1.0 1.0 1.0 0.5", Rgba(fade));
            // At half time the gradient sits on its middle key, red.
            Assert.Equal("1.0 0.0 0.0 1.0", Rgba(gradient));
            // Both blendable tweens add their change to the black start: half of red plus half of
            // blue gives 0.5, 0, 0.5.
            Assert.Equal("0.5 0.0 0.5 1.0", Rgba(blend));
            Engine.Run(0.25f);
            // At 0.75 the gradient is halfway from red to blue, 0.5, 0, 0.5.
            Assert.Equal("0.5 0.0 0.5 1.0", Rgba(gradient));
            Engine.Run(0.25f);
            Assert.Equal("1.0 0.0 0.0 1.0", Rgba(color));
            Assert.Equal("1.0 1.0 1.0 0.0", Rgba(fade));
            Assert.Equal("0.0 0.0 1.0 1.0", Rgba(gradient));
            // At the end both blendable changes are complete, red plus blue giving 1, 0, 1.
            Assert.Equal("1.0 0.0 1.0 1.0", Rgba(blend));
            Assert.Empty(Engine.Errors);
            // Resets so later tests start without these objects and tweens.
            Engine.Reset();
        }
    }
}
