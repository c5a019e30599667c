/*
 * Tests DrawingSurfaceData's sag calculation and DrawingComponentData's copy constructor. The sag
 * test compares against the conic sag c·r²/(1+√(1−c²r²)) with conic 0, plus a polynomial term. Row
 * builds an ILDERow from a RealProxy that answers only the Type getter, so a surface type name can
 * be derived without a real editor row.
 */
using System;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Xunit;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Tools.LMx;

namespace ZENRIZA_Interfaces.Tests
{
    public class DrawingSurfaceDataTests
    {
        [Fact]
        public void AsphericSag_AddsPolynomialToConicAndIsNaNPastTheClosingRadius()
        {
            // Radius 50 gives curvature 1/50; the 0.001 coefficient adds 0.001·r², which is 0.001
            // at r=1 and 0.004 at r=2.
            var surface = new DrawingSurfaceData { Radius = 50, Conic = 0, AsphereCoefficients = new[] { 0, 0.001, 0 } };

            // Three evenly spaced radii from 0 to 2: 0, 1 and 2.
            var sag = surface.GetAsphericSag(DrawingSurfaceData.CreateRange(0, 2, 3));

            Assert.Equal(3, sag.Count);
            Assert.Equal(0, sag[0], 12);
            // At r=1: c·r² = 0.02 and c²r² = 0.0004.
            Assert.Equal(0.02 / (1 + Math.Sqrt(1 - 0.0004)) + 0.001, sag[1], 12);
            Assert.Equal(0.08 / (1 + Math.Sqrt(1 - 0.0016)) + 0.004, sag[2], 12);
            Assert.Equal(sag[2], surface.GetAsphericSagAtRadius(2), 12);
            // Radius 1 at r=2 gives c²r² = 4, so the square root is of a negative number and the
            // sag is NaN.
            Assert.True(double.IsNaN(new DrawingSurfaceData { Radius = 1 }.GetAsphericSagAtRadius(2)));
        }

        [Fact]
        public void CopiedComponent_KeepsSurfaceTypeAndOwnArrays()
        {
            var front = new DrawingSurfaceData { SurfaceType = DrawingSurfaceData.GetInvariantSurfaceTypeName(Row(SurfaceType.EvenAspheric)), AsphereCoefficients = new[] { 1.0 } };
            var component = new DrawingComponentData(true) { FrontSurface = front, BackSurface = new DrawingSurfaceData { SurfaceType = "Toroidal" } };

            var copy = new DrawingComponentData(component, true);

            // EvenAspheric supports drawing inputs, while Toroidal does not.
            Assert.True(copy.IsDrawingInputsSupportedForFrontSurface);
            Assert.False(copy.IsDrawingInputsSupportedForBackSurface);
            // Changing the original's array leaves the copy at 1.0, so the copy owns its own
            // coefficients.
            front.AsphereCoefficients[0] = 2;
            Assert.Equal(1.0, copy.FrontSurface.AsphereCoefficients.Single());
        }

        private static ILDERow Row(SurfaceType type) => (ILDERow)new RowProxy(type).GetTransparentProxy();

        private class RowProxy : RealProxy
        {
            private readonly SurfaceType Type;
            public RowProxy(SurfaceType type) : base(typeof(ILDERow)) { Type = type; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Any member other than the Type getter throws, so the name lookup must read only
                // Type.
                if (call.MethodName != "get_Type") throw new NotSupportedException(call.MethodName);
                // Returns Type as the call's result, with no out arguments.
                return new ReturnMessage(Type, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
