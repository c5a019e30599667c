/*
 * Declares the COM-visible aperture settings of a surface row plus four LDE enums: coating status,
 * conversion order, coordinate-conversion results and coordinate return types. The aperture can be
 * picked up from another surface by integer or cleared, read as a type enum plus a settings
 * object, and have its clear semi-diameter margins turned off.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("C63CB969-8C50-46A9-9CDD-A752FFB7EFCA")]
    [ComVisible(true)]
    public enum CoatingStatusType
    {
        Fixed = 0,
        Variable = 1,
        Pickup = 2
    }

    [Guid("75A23D3D-CC56-430F-B3FA-84073D4E3822")]
    [ComVisible(true)]
    public enum ConversionOrder
    {
        Forward = 0,
        Reverse = 1
    }

    [Guid("E1D4FA0D-9D36-4C02-BB95-A72E8A6D5B58")]
    [ComVisible(true)]
    public enum CoordinateConversionResult
    {
        Success = 0,
        Error_InvalidRange = -1,
        Error_CoordianteBreak = -2,
        Error_IgnoredSurface = -3,
        Error_TiltDecenter = -4,
        /// <summary>
        /// Errors are negative and Success is 0, so result &lt; 0 catches every error, e.g.
        /// Error_MultiConfig (-5).
        /// </summary>
        Error_MultiConfig = -5
    }

    [Guid("AEA9805B-7BB2-4C54-9101-21FB460B8E9D")]
    [ComVisible(true)]
    public enum CoordinateReturnType
    {
        None = 0,
        OrientationOnly = 1,
        OrientationXY = 2,
        OrientationXYZ = 3
    }

    [Guid("727C3391-398E-4EF3-9045-A58D5FF1028E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDEApertureData
    {
        int PickupFrom { get; set; }
        void SetPickupNone();
        bool IsPickedUp { get; }
        SurfaceApertureTypes CurrentType { get; }
        ISurfaceApertureType CurrentTypeSettings { get; }
        /// <summary>
        /// ChangeApertureTypeSettings takes the same ISurfaceApertureType that CurrentTypeSettings
        /// and CreateApertureTypeSettings return, and reports the outcome as bool.
        /// </summary>
        ISurfaceApertureType CreateApertureTypeSettings(SurfaceApertureTypes type);
        bool ChangeApertureTypeSettings(ISurfaceApertureType settings);
        bool DisableClearSemiDiameterMarginsForThisSurface { get; set; }
    }
}
