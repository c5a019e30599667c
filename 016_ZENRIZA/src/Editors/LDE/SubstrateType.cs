/*
 * Substrate kinds for COM; None at zero is the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("BAB8FE65-7A3F-47FE-89CA-19AD18EFC076"), Serializable]
public enum SubstrateType
{
None = 0,
Flat = 1,
Curved = 2
}
}
