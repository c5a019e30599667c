namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectFresnel1 interface represents a Fresnel lens object
    /// </summary>
    [System.Runtime.InteropServices.Guid("4691BC69-F666-4B7C-8F64-45E5BA91C132")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectFresnel1 : IObject
    {
        /// <summary>
        /// Returns the cell where the radial height can be read or set
        /// </summary>
        IEditorCell RadialHeightCell { get; }

        /// <summary>
        /// Returns the cell where the x half width can be read or set
        /// </summary>
        IEditorCell XHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell where the depth (positive) or frequency (negative) can be read or set
        /// </summary>
        IEditorCell PlusDepthPerMinusFreqCell { get; }

        /// <summary>
        /// Returns the cell where the pitch in degrees can be read or set
        /// </summary>
        IEditorCell PitchDegCell { get; }

        /// <summary>
        /// Returns the cell where the thickness can be read or set
        /// </summary>
        IEditorCell ThicknessCell { get; }

        /// <summary>
        /// Returns the cell where the radius can be read or set
        /// </summary>
        IEditorCell RadiusCell { get; }

        /// <summary>
        /// Returns the cell where the conic can be read or set
        /// </summary>
        IEditorCell ConicCell { get; }

        /// <summary>
        /// Returns the cell where the r2 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower2Cell { get; }

        /// <summary>
        /// Returns the cell where the r4 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower4Cell { get; }

        /// <summary>
        /// Returns the cell where the r6 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower6Cell { get; }

        /// <summary>
        /// Returns the cell where the r8 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower8Cell { get; }

        /// <summary>
        /// Returns the cell where the r10 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower10Cell { get; }

        /// <summary>
        /// Returns the cell where the r12 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower12Cell { get; }

        /// <summary>
        /// Returns the cell where the r14 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower14Cell { get; }

        /// <summary>
        /// Returns the cell where the r16 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffRPower16Cell { get; }

        /// <summary>
        /// Returns the cell where the number of segments parameter can be read or set
        /// </summary>
        IEditorCell NumberOfSegements16Cell { get; }

        /// <summary>
        /// Gets or sets the RadialHeight parameter
        /// </summary> 
        double RadialHeight { get; set; }

        /// <summary>
        /// Gets or sets the XHalfWidth parameter
        /// </summary> 
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the PlusDepthPerMinusFreq parameter
        /// </summary> 
        double PlusDepthPerMinusFreq { get; set; }

        /// <summary>
        /// Gets or sets the PitchDeg parameter
        /// </summary> 
        double PitchDeg { get; set; }

        /// <summary>
        /// Gets or sets the Thickness parameter
        /// </summary> 
        double Thickness { get; set; }

        /// <summary>
        /// Gets or sets the Radius parameter
        /// </summary> 
        double Radius { get; set; }

        /// <summary>
        /// Gets or sets the Conic parameter
        /// </summary> 
        double Conic { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower2 parameter
        /// </summary> 
        double CoeffRPower2 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower4 parameter
        /// </summary> 
        double CoeffRPower4 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower6 parameter
        /// </summary> 
        double CoeffRPower6 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower8 parameter
        /// </summary> 
        double CoeffRPower8 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower10 parameter
        /// </summary> 
        double CoeffRPower10 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower12 parameter
        /// </summary> 
        double CoeffRPower12 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower14 parameter
        /// </summary> 
        double CoeffRPower14 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffRPower16 parameter
        /// </summary> 
        double CoeffRPower16 { get; set; }

        /// <summary>
        /// Gets or sets the NumberOfSegements parameter
        /// </summary> 
        int NumberOfSegements { get; set; }
    }
}
