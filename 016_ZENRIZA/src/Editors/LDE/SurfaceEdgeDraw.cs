/*
 * Edge drawing styles for COM; Squared, at zero, is the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[Guid("a7476488-250b-489b-bfb1-30cad1fd5450"), ComVisible(true), Serializable]
public enum SurfaceEdgeDraw
{
Squared = 0,
Tapered = 1,
Flat = 2
}
}
