/*
 * Declares a COM dual interface that adds a single NormRadius value and its editor cell to the
 * members it inherits from ISurfaceXYPolynomial, ISurface and ISurfaceNthEvenOrderTerms.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [ComVisible(true)]
    [Guid("79A508DE-1A94-4842-88E3-FF48C7B3D59B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceGeneralizedFresnel : ISurfaceXYPolynomial, ISurface, ISurfaceNthEvenOrderTerms
    {
        IEditorCell NormRadiusCell { get; }

        double NormRadius { get; set; }
    }
}
