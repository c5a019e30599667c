/*
 * Sampling sizes for COM. The values run from 0 to 9, while the number in each name doubles from
 * S32 to S16384.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[Serializable, ComVisible(true), Guid("e9fc1903-02c2-40cd-becb-f059c40c65f5")]
public enum XYSampling
{
S32 = 0,
S64 = 1,
S128 = 2,
S256 = 3,
S512 = 4,
S1024 = 5,
S2048 = 6,
S4096 = 7,
S8192 = 8,
S16384 = 9
}
}
