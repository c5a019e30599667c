/*
 * Interpolation choices exposed to COM; BicubicSpline is zero and so is the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("2651D8D5-CD53-4EEE-B03C-A2051A20B778"), Serializable]
public enum InterpolationMethod
{
BicubicSpline = 0,
Linear = 1
}
}
