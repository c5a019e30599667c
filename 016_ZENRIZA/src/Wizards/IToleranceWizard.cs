/*
 * Declares the COM-visible settings contract for a tolerance wizard: an on/off flag for each
 * tolerance kind (surface radius, thickness, decenter, tilt and irregularity; element decenter and
 * tilt; index and Abbe percentage; focus compensation), numeric values for those kinds, unit
 * choices for radius and tilt, integer surface bounds, and a preset selector keyed by vendor and
 * grade. Because it extends IWizard, callers also get the shared Initialize, LoadSettings, Apply,
 * OK, SaveSettings and ResetSettings calls. As a dual interface, each member is reachable both
 * through the vtable and through IDispatch late binding.
 */
namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The fixed GUID is this interface's COM identity; changing it, or reordering members of a
    /// dual interface, breaks COM clients built against the existing layout.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("97B4C0EC-6129-4D36-B252-D687A648B8F4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IToleranceWizard : ZENRIZA.Wizards.IWizard
    {
        
        /// <summary>
        /// Read-only, and typed as plain IWizard, so only the base lifecycle members are reachable
        /// on it without a cast or query.
        /// </summary>
        ZENRIZA.Wizards.IWizard CommonSettings
        {
            get;
        }
        
        /// <summary>
        /// Has no setter, so this flag cannot be changed through this interface.
        /// </summary>
        bool IsSEQToleranceWizard
        {
            get;
        }
        
        /// <summary>
        /// Each Is…Used flag pairs by name with value properties further down, for example
        /// IsSurfaceRadiusUsed with SurfaceRadius, SurfaceRadiusFringes and SurfaceRadiusPercent.
        /// </summary>
        bool IsSurfaceRadiusUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceThicknessUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceDecenterXUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceDecenterYUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceTiltXUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceTiltYUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceSandAIrregularityUsed
        {
            get;
            set;
        }
        
        bool IsSurfaceZernikeIrregularityUsed
        {
            get;
            set;
        }
        
        bool IsElementDecenterXUsed
        {
            get;
            set;
        }
        
        bool IsElementDecenterYUsed
        {
            get;
            set;
        }
        
        bool IsElementTiltXUsed
        {
            get;
            set;
        }
        
        bool IsElementTiltYUsed
        {
            get;
            set;
        }
        
        bool IsIndexUsed
        {
            get;
            set;
        }
        
        bool IsIndexAbbePercentageUsed
        {
            get;
            set;
        }
        
        bool IsFocusCompensationUsed
        {
            get;
            set;
        }
        
        ZENRIZA.Wizards.DefaultAndFringes SurfaceRadiusUnitType
        {
            get;
            set;
        }
        
        /// <summary>
        /// X and Y tilt have separate unit settings, each set on its own.
        /// </summary>
        ZENRIZA.Wizards.DefaultAndDegrees SurfaceTiltXUnitType
        {
            get;
            set;
        }
        
        ZENRIZA.Wizards.DefaultAndDegrees SurfaceTiltYUnitType
        {
            get;
            set;
        }
        
        /// <summary>
        /// StartAt, StartAtSurface and StopAtSurface are plain ints; this interface sets no range
        /// for them and no order between them.
        /// </summary>
        int StartAt
        {
            get;
            set;
        }
        
        int StartAtSurface
        {
            get;
            set;
        }
        
        int StopAtSurface
        {
            get;
            set;
        }
        
        /// <summary>
        /// Radius is exposed as three separate values (plain, fringes, percent); this interface
        /// does not state which one applies.
        /// </summary>
        double SurfaceRadius
        {
            get;
            set;
        }
        
        double SurfaceRadiusFringes
        {
            get;
            set;
        }
        
        double SurfaceThickness
        {
            get;
            set;
        }
        
        double SurfaceDecenterX
        {
            get;
            set;
        }
        
        double SurfaceDecenterY
        {
            get;
            set;
        }
        
        double SurfaceTiltX
        {
            get;
            set;
        }
        
        /// <summary>
        /// Surface tilt has both a plain and a degrees form on each axis, while element tilt below
        /// exists only in degrees.
        /// </summary>
        double SurfaceTiltXDegrees
        {
            get;
            set;
        }
        
        double SurfaceTiltY
        {
            get;
            set;
        }
        
        double SurfaceTiltYDegrees
        {
            get;
            set;
        }
        
        double SurfaceSandAIrregularityFringes
        {
            get;
            set;
        }
        
        double SurfaceZernikeIrregularityFringes
        {
            get;
            set;
        }
        
        double ElementDecenterX
        {
            get;
            set;
        }
        
        double ElementDecenterY
        {
            get;
            set;
        }
        
        double ElementTiltXDegrees
        {
            get;
            set;
        }
        
        double ElementTiltYDegrees
        {
            get;
            set;
        }
        
        double Index
        {
            get;
            set;
        }
        
        double IndexAbbePercentage
        {
            get;
            set;
        }
        
        double TestWavelength
        {
            get;
            set;
        }
        
        double SurfaceRadiusPercent
        {
            get;
            set;
        }
        
        /// <summary>
        /// Both arguments are int-backed enums from this namespace, so a COM caller can pass any
        /// integer, including values outside the named members.
        /// </summary>
        void SelectTolerancePreset(ZENRIZA.Wizards.ToleranceVendor vendor, ZENRIZA.Wizards.ToleranceGrade grade);
    }
}
