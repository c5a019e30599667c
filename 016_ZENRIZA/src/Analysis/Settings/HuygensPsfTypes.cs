/*
 * Defines the COM-visible Huygens PSF type choices, whose explicit integers 0 to 8 are the values
 * COM clients pass.
 */
namespace ZENRIZA.Analysis.Settings;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// HuygensPsfTypes
/// Huygens PSF type.
/// </summary>
[ComVisible(true)]
[Guid("CA9ECD49-4C34-49C9-9219-BBD86EF00437")]
public enum HuygensPsfTypes
{
    Linear = 0,
    Log_Minus_1 = 1,
    Log_Minus_2 = 2,
    Log_Minus_3 = 3,
    Log_Minus_4 = 4,
    Log_Minus_5 = 5,
    /// <summary>
    /// The log series ends at 5, so new log levels would renumber these.
    /// </summary>
    Real = 6,
    Imaginary = 7,
    Phase = 8
};
