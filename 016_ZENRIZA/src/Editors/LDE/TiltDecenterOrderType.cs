/*
 * The two tilt and decenter orderings for COM; Decenter_Tilt is the zero default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[Guid("b185070f-7601-4fd7-855d-653f24fbc1da"), ComVisible(true), Serializable]
public enum TiltDecenterOrderType
{
Decenter_Tilt = 0,
Tilt_Decenter = 1
}
}
