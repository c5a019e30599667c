/*
 * Declares a COM-visible flag marking a surface row as composite, and a call that sets its
 * off-axis tilt and decenter.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("D17F2C43-C69D-4C2F-9848-AB0F4A3CCC17")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDECompositeData
    {
        bool IsCompositeSurface { get; set; }
        void SetOffAxisTiltAndDecenter();
    }
}
