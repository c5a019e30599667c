/*
 * Aperture and obscuration kinds for COM, numbered zero to ten. Most kinds come as an aperture and
 * obscuration pair on adjacent values: circular, rectangular, elliptical and user.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("a2a10775-e99a-4c42-8299-4cff201292bd"), Serializable]
public enum SurfaceApertureTypes
{
None = 0,
CircularAperture = 1,
CircularObscuration = 2,
Spider = 3,
RectangularAperture = 4,
RectangularObscuration = 5,
EllipticalAperture = 6,
EllipticalObscuration = 7,
UserAperture = 8,
UserObscuration = 9,
FloatingAperture = 10
}
}
