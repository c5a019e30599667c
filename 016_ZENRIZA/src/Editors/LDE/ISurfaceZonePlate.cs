/*
 * Declares the COM-visible dual interface for a zone plate surface, pairing each of its three
 * numeric properties with the editor cell that holds it.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("69807bda-440d-4f8c-a58d-1fb5cce87be2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface ISurfaceZonePlate : ISurfaceNthThickness, ISurface
{
IEditorCell ModeCell { get; }
IEditorCell Delta_R_Cell { get; }
IEditorCell ReferenceWaveCell { get; }
double Mode { get; set; }
double Delta_R { get; set; }
double ReferenceWave { get; set; }
}
}
