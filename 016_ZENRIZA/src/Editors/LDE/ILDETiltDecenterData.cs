/*
 * Holds a surface's tilt and decenter values as two groups, one before the surface and one after
 * it. Each group has an order, two decenters and three tilts, all settable. The after group also
 * has a mode that can only be read through properties, so through this interface it changes only
 * via the SetAfterSurfaceMode methods. BeforeAfterSurfaceEnabled and CoordinateReturnEnabled are
 * read-only flags that sit beside the settable coordinate-return choice and its target surface.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("8B72B0C2-8224-4112-8D46-DA416FF6D23D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ILDETiltDecenterData
    {
        TiltDecenterOrderType BeforeSurfaceOrder { get; set; }

        double BeforeSurfaceDecenterX { get; set; }

        double BeforeSurfaceDecenterY { get; set; }

        double BeforeSurfaceTiltX { get; set; }

        double BeforeSurfaceTiltY { get; set; }

        double BeforeSurfaceTiltZ { get; set; }

        TiltDecenterPickupType AfterSurfaceMode { get; }

        int AfterSurfaceModeSurface { get; }

        bool AfterSurfaceModeSurfaceIsThis { get; }

        /// <summary>
        /// Of the five mode setters, only the explicit one takes nothing and returns nothing. Two
        /// take a fromSurface, two act on this surface, and those four return bool.
        /// </summary>
        void SetAfterSurfaceModeExplicit();
        bool SetAfterSurfaceModePickup(int fromSurface);
        bool SetAfterSurfaceModeReverse(int fromSurface);
        bool SetAfterSurfaceModePickupThis();
        bool SetAfterSurfaceModeReverseThis();

        TiltDecenterOrderType AfterSurfaceOrder { get; set; }

        double AfterSurfaceDecenterX { get; set; }

        double AfterSurfaceDecenterY { get; set; }

        double AfterSurfaceTiltX { get; set; }

        double AfterSurfaceTiltY { get; set; }

        double AfterSurfaceTiltZ { get; set; }

        bool BeforeAfterSurfaceEnabled { get; }

        bool CoordinateReturnEnabled { get; }

        CoordinateReturnType CoordinateReturn { get; set; }

        int CoordinateReturnToSurface { get; set; }
    }
}
