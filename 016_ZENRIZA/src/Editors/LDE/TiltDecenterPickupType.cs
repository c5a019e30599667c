/*
 * Tilt and decenter pickup choices for COM, with Explicit at zero as the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[Guid("4265887f-9811-4673-8107-eb3c3408cd7f"), ComVisible(true), Serializable]
public enum TiltDecenterPickupType
{
Explicit = 0,
PickupSurface = 1,
ReverseSurface = 2
}
}
