/*
 * Declares a COM dual interface whose DeltaT, Order and n0 parameters are fixed properties, while
 * the Nx, Ny and Nz coefficients are reached by index through paired cell, get and set methods.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [ComVisible(true)]
    [Guid("D0C34AD0-2223-41D0-A4D3-C1880BD31738")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceGradient12 : ISurface
    {
        IEditorCell DeltaTCell { get; }

        IEditorCell OrderCell { get; }

        IEditorCell n0Cell { get; }

        /// <summary>
        /// The interface states no range for n, so which indices are accepted, and what happens
        /// outside them, depends on the implementing class.
        /// </summary>
        IEditorCell NthNxCell(int n);

        IEditorCell NthNyCell(int n);

        IEditorCell NthNzCell(int n);

        double DeltaT { get; set; }

        int Order { get; set; }

        double n0 { get; set; }

        double GetNthNx(int n);

        double GetNthNy(int n);

        double GetNthNz(int n);

        void SetNthNx(int n, double Value);

        void SetNthNy(int n, double Value);

        void SetNthNz(int n, double Value);
    }
}
