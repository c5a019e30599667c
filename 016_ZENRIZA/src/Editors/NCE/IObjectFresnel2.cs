namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// Represents a Fresnel lens object that may be rotationally symmetric or cylindrical.
    /// </summary>
    [System.Runtime.InteropServices.Guid("535F26F7-94C3-4310-8F5E-A3C6477D9694")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectFresnel2 : IObject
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
        /// Returns the cell where the thickness can be read or set
        /// </summary>
        IEditorCell ThicknessCell { get; }

        /// <summary>
        /// Returns the cell where the cylinder flag of the surface can be read or set
        /// </summary>
        IEditorCell IsCylinderCell { get; }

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
        /// Returns the cell where the y2 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower2Cell { get; }

        /// <summary>
        /// Returns the cell where the y4 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower4Cell { get; }

        /// <summary>
        /// Returns the cell where the y6 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower6Cell { get; }

        /// <summary>
        /// Returns the cell where the y8 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower8Cell { get; }

        /// <summary>
        /// Returns the cell where the y10 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower10Cell { get; }

        /// <summary>
        /// Returns the cell where the y12 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower12Cell { get; }

        /// <summary>
        /// Returns the cell where the y14 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower14Cell { get; }

        /// <summary>
        /// Returns the cell where the y16 coefficient can be read or set
        /// </summary>
        IEditorCell CoeffYPower16Cell { get; }

        /// <summary>
        /// Gets or sets the RadialHeight parameter
        /// </summary> 
        double RadialHeight { get; set; }

        /// <summary>
        /// Gets or sets the XHalfWidth parameter
        /// </summary> 
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the Thickness parameter
        /// </summary> 
        double Thickness { get; set; }

        /// <summary>
        /// Gets or sets the IsCylinder parameter
        /// </summary> 
        bool IsCylinder { get; set; }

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
        /// Gets or sets the CoeffYPower2 parameter
        /// </summary> 
        double CoeffYPower2 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower4 parameter
        /// </summary> 
        double CoeffYPower4 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower6 parameter
        /// </summary> 
        double CoeffYPower6 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower8 parameter
        /// </summary> 
        double CoeffYPower8 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower10 parameter
        /// </summary> 
        double CoeffYPower10 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower12 parameter
        /// </summary> 
        double CoeffYPower12 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower14 parameter
        /// </summary> 
        double CoeffYPower14 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffYPower16 parameter
        /// </summary> 
        double CoeffYPower16 { get; set; }
    }
}
