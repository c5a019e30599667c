/*
 * The two Q-type forms for COM, with Qbfs as the default.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("faa54fde-f41f-4c4b-99ca-2ff43d778cce"), Serializable]
public enum QTypes
{
Qbfs = 0,
Qcon = 1
}
}
