namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The number of pupil spokes types
    /// </summary>
    /// <remarks>
    /// Remarks
    /// Arms_6 = 0, arms_8 = 1, arms_10 = 2, arms_12 = 3
    /// </remarks>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("667A4EEC-789C-4070-9CB6-034086213CD8")]
    public enum PupilArmsCount
    {
        /// <summary>
        /// The value is an index, not the arm count: eight arms is 1 and twelve is 3.
        /// </summary>
        Arms_6 = 0,
        Arms_8 = 1,
        Arms_10 = 2,
        Arms_12 = 3,
    }
}
