/*
 * Tilt axis choice for COM; XTilt is zero and therefore the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("8CCCA417-229F-4355-B055-445CB4B86D72"), Serializable]
public enum TiltType
{
XTilt = 0,
YTilt = 1
}
}
