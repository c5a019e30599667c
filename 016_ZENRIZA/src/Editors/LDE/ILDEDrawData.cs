/*
 * Declares the COM-visible drawing and ray-display flags of a surface row, its edge-drawing style,
 * and its mirror substrate and thickness.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("D7A6A815-BB18-4A8A-83F7-2D99611B9BFB")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDEDrawData
    {
        bool HideRaysToThisSurface { get; set; }
        bool SkipRaysToThisSurface { get; set; }
        bool DoNotDrawThisSurface { get; set; }
        bool DoNotDrawEdgesFromThisSurface { get; set; }
        bool DrawLocalAxis { get; set; }
        SurfaceEdgeDraw DrawEdgesAs { get; set; }
        /// <summary>
        /// HasMirrorSettings is read-only, while MirrorSubstrate and MirrorThickness are settable.
        /// </summary>
        bool HasMirrorSettings { get; }
        SubstrateType MirrorSubstrate { get; set; }
        double MirrorThickness { get; set; }
    }
}
