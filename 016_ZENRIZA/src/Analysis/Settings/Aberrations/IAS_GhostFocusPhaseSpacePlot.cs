namespace ZENRIZA.Analysis.Settings.Aberrations;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// FFA_FieldShapes
/// Specify the FFA field shape setting.
/// </summary>
[ComVisible(true)]
[Guid("D3709CCF-B855-47D4-8F7A-9CD29CBD7E48")]
public enum FFA_FieldShapes
{
    /// <summary>
    /// Rectangular is 0, the value an unset FFA_FieldShapes field holds.
    /// </summary>
    Rectangular = 0,
    Elliptical = 1,
};

/// <summary>
/// FFA_AberrationTypes
/// The type of aberration to compute the phase from.
/// </summary>
[ComVisible(true)]
[Guid("131383F3-351F-41E3-AC40-F11F416B7C4A")]
public enum FFA_AberrationTypes
{
    Defocus = 0,
    PrimaryAstigmatism = 1,
    PrimaryComa = 2,
    /// <summary>
    /// SpecifiedTerm follows the three fixed aberrations, which take 0 to 2.
    /// </summary>
    SpecifiedTerm = 3
};

/// <summary>
/// FFA_DecompositionTypes
/// The pupil difference basis to use.
/// </summary>
[ComVisible(true)]
[Guid("6CE88CB4-4611-4103-B8C3-EED54E12AAEB")]
public enum FFA_DecompositionTypes
{
    /// <summary>
    /// This is the only named value, and because it is 0 an unset field already holds it.
    /// </summary>
    ZernikeTerms = 0
};

/// <summary>
/// FFA_ShowAsTypes
/// Show aberration data as graphic grey scale, false color or icons.
/// </summary>
[ComVisible(true)]
[Guid("B7CFBA25-009C-43DE-818E-7A44C6330C3C")]
public enum FFA_ShowAsTypes
{
    GreyScale = 0,
    GreyScaleInverted = 1,
    FalseColor = 2,
    FalseColorInverted = 3,
    Icons = 4
};

/// <summary>
/// FFA_DisplayTypes
/// Display aberration data in absolute, or relative to the mean phase (superguassian mean, not alpha-weighted average) or the average of the worst/best phase.
/// </summary>
[ComVisible(true)]
[Guid("F587604B-F61D-4A71-93C2-8FD95E66A92A")]
public enum FFA_DisplayTypes
{
    /// <summary>
    /// Absolute is 0, the value an unset FFA_DisplayTypes field holds.
    /// </summary>
    Absolute = 0,
    Relative = 1,
    Average = 2
};
