/*
 * Pupil apodization choices for COM; None, at zero, is the default value.
 */
namespace ZENRIZA.Editors.LDE
{

using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("7C31B4A2-6DDE-426B-ACD1-6CA9D9403CD4"), Serializable]
public enum PupilApodizationType
{
None = 0,
Gaussian = 1,
Tangential = 2
}
}
