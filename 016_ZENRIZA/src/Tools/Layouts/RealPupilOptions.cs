/*
 * COM-visible real-pupil choices under a fixed GUID; each value equals the number in its name,
 * with Pupils_Off as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.Layouts
{
    #region " RealPupilOptions Enum"
    [ComVisible(true)]
    [Guid("d518d9f6-f4f8-451c-b5f0-d02e769ddd97")]
    public enum RealPupilOptions
    {
        Pupils_Off = 0,
        Pupils_4 = 4,
        Pupils_8 = 8,
        Pupils_16 = 16,
        Pupils_32 = 32,
    }
    #endregion
}
