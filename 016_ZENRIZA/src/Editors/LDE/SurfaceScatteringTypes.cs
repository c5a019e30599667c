/*
 * Scattering models for COM, numbered zero to seven; None is the default because it is zero.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[Guid("f71db2c8-b43c-48d4-80a7-8fdf688ea112"), ComVisible(true), Serializable]
public enum SurfaceScatteringTypes
{
None = 0,
Lambertian = 1,
Gaussian = 2,
ABg = 3,
ABgFile = 4,
BSDF = 5,
User = 6,
ISScatterCatalog = 7
}
}
