/*
 * Merit editor columns for COM, numbered from Comment at one to Contrib at thirteen, so zero names
 * no column.
 */
namespace ZENRIZA.Editors.MFE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("64F8DAE7-AC62-4855-8774-DD6BBC1AC76F"), Serializable]
public enum MeritColumn
{
Comment = 1,
Param1 = 2,
Param2 = 3,
Param3 = 4,
Param4 = 5,
Param5 = 6,
Param6 = 7,
Param7 = 8,
Param8 = 9,
Target = 10,
Weight = 11,
Value = 12,
Contrib = 13
}
}
