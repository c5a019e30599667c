/*
 * Tests for the viewer's value classes that need no WPF type: color clamping, equality and
 * conversion, tolerance comparison of reals, and change events of the transparency preference.
 */
using System.Collections.Generic;
using Alvanor.STOPViz;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Colors.Transparency;
using Xunit;

namespace AlvanorSTOPViz.Tests
{
    // Only classes that touch no WPF type: Mono has no PresentationCore.
    public class ColorAndPreferenceTests
    {
        [Fact]
        public void RGBColor_ClampsComparesAndConverts()
        {
            // Channels clamp into 0 to 1, so 1.7 becomes 1 and -0.2 becomes 0.
            var color = new RGBColor(1.7, -0.2, 0.5);
            Assert.Equal(1.0, color.R);
            Assert.Equal(0.0, color.G);

            Assert.True(new RGBColor(0.25, 0.5, 1) == new RGBColor(0.25, 0.5, 1));
            Assert.True(new RGBColor(0.25, 0.5, 1) != new RGBColor(0.25, 0.5, 0.999));
            // Equals given an object of another type returns false instead of throwing.
            Assert.False(new RGBColor().Equals((object)0.0));

            // The casts truncate: 0.999 of 255 is 254.
            var drawColor = new RGBColor(0.999, 0.5, 0).ToDrawColor();
            // Likewise, 0.5 of 255 is 127.5, which truncates to 127.
            Assert.Equal((254, 127, 0), (drawColor.R, drawColor.G, drawColor.B));
        }

        [Fact]
        public void RealNumbers_CompareStrictlyAndClampMaxFirst()
        {
            // The tolerance test is strict: a difference of 0.4 passes 0.5, a difference of
            // exactly 0.5 fails, and NaN never equals itself.
            Assert.True(1.0.IsEqual(1.4, 0.5));
            Assert.False(1.0.IsEqual(1.5, 0.5));
            Assert.False(double.NaN.IsEqual(double.NaN, 1));
            Assert.True(0.5f.IsEqual(0.5f));
            Assert.False(0.5f.IsEqual(0.5001f));

            // With min above max, max is tested first.
            Assert.Equal(1, RealNumberExtention.Clamp(5, 1, 3));
        }

        [Fact]
        public void TransparencyPreference_FreshDefaultRaisesOnlyOnChange()
        {
            var preference = TransparencyPreference.Default;
            // Each read of Default gives a new instance, so the handler added below is seen by no
            // other read.
            Assert.NotSame(preference, TransparencyPreference.Default);

            var raised = new List<string>();
            preference.OnTransparencyPreferenceUpdated += (s, e) => raised.Add(e.PropertyName);
            preference.Algorithm = Algorithm.DepthPeeling;
            preference.Algorithm = Algorithm.ZSort;
            preference.Method = Method.ScreenDoor;
            preference.Preference = Preference.Fastest;
            preference.DepthPeelingLayers = 8;
            preference.DepthWriting = true;
            preference.DepthWriting = true;
            // Seven assignments raise only four names, because a setter raises only on a change;
            // one Algorithm set, the Preference set and the repeated DepthWriting set each met the
            // value already held.
            Assert.Equal(new[] { "Algorithm", "Method", "DepthPeelingLayers", "DepthWriting" }, raised);
        }
    }
}
