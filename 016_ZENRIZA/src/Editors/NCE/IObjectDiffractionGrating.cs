namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDiffractionGrating interface represents a two-surface lens object carrying a diffraction grating
    /// </summary>
    [System.Runtime.InteropServices.Guid("9CD57DC6-6EB7-4CC5-986C-A3F8FF7FCE60")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDiffractionGrating : IObject
    {
        /// <summary>
        /// Returns the cell where the radius of surface 1 can be read or set
        /// </summary>
        IEditorCell Radius1Cell { get; }

        /// <summary>
        /// Returns the cell where the conic of surface 1 can be read or set
        /// </summary>
        IEditorCell Conic1Cell { get; }

        /// <summary>
        /// Returns the cell where the clear aperture of surface 1 can be read or set
        /// </summary>
        IEditorCell Clear1Cell { get; }

        /// <summary>
        /// Returns the cell where the edge aperture of surface 1 can be read or set
        /// </summary>
        IEditorCell Edge1Cell { get; }

        /// <summary>
        /// Returns the cell where the thickness can be read or set
        /// </summary>
        IEditorCell ThicknessCell { get; }

        /// <summary>
        /// Returns the cell where the radius of surface 2 can be read or set
        /// </summary>
        IEditorCell Radius2Cell { get; }

        /// <summary>
        /// Returns the cell where the conic of surface 2 can be read or set
        /// </summary>
        IEditorCell Conic2Cell { get; }

        /// <summary>
        /// Returns the cell where the clear aperture of surface 2 can be read or set
        /// </summary>
        IEditorCell Clear2Cell { get; }

        /// <summary>
        /// Returns the cell where the edge aperture of surface 2 can be read or set
        /// </summary>
        IEditorCell Edge2Cell { get; }

        /// <summary>
        /// Returns the cell where the number of grating lines per micron can be read or set
        /// </summary>
        IEditorCell LinesPerMicronCell { get; }

        /// <summary>
        /// Returns the cell where the order of the calculated diffractive field can be read or set
        /// </summary>
        IEditorCell DiffOrderCell { get; }

        /// <summary>
        /// Returns the cell where the formula of the grating can be read or set
        /// </summary>
        IEditorCell FormulaCell { get; }

        /// <summary>
        /// Returns the cell where the spatial phase term as a function of Y can be read or set
        /// </summary>
        IEditorCell CoeffOnYPower1Cell { get; }

        /// <summary>
        /// Returns the cell where the spatial phase term as a function of Y squared can be read or set
        /// </summary>
        IEditorCell CoeffOnYPower2Cell { get; }

        /// <summary>
        /// Returns the cell where the spatial phase term as a function of Y cubed can be read or set
        /// </summary>
        IEditorCell CoeffOnYPower3Cell { get; }

        /// <summary>
        /// Returns the cell where the spatial phase term as a function of Y power 4 can be read or set
        /// </summary>
        IEditorCell CoeffOnYPower4Cell { get; }

        /// <summary>
        /// Gets or sets the Radius1 parameter
        /// </summary> 
        double Radius1 { get; set; }

        /// <summary>
        /// Gets or sets the Conic1 parameter
        /// </summary> 
        double Conic1 { get; set; }

        /// <summary>
        /// Gets or sets the Clear1 parameter
        /// </summary> 
        double Clear1 { get; set; }

        /// <summary>
        /// Gets or sets the Edge1 parameter
        /// </summary> 
        double Edge1 { get; set; }

        /// <summary>
        /// Gets or sets the Thickness parameter
        /// </summary> 
        double Thickness { get; set; }

        /// <summary>
        /// Gets or sets the Radius2 parameter
        /// </summary> 
        double Radius2 { get; set; }

        /// <summary>
        /// Gets or sets the Conic2 parameter
        /// </summary> 
        double Conic2 { get; set; }

        /// <summary>
        /// Gets or sets the Clear2 parameter
        /// </summary> 
        double Clear2 { get; set; }

        /// <summary>
        /// Gets or sets the Edge2 parameter
        /// </summary> 
        double Edge2 { get; set; }

        /// <summary>
        /// Gets or sets the LinesPerMicron parameter
        /// </summary> 
        double LinesPerMicron { get; set; }

        /// <summary>
        /// Gets or sets the DiffOrder parameter
        /// </summary> 
        double DiffOrder { get; set; }

        /// <summary>
        /// Gets or sets the Formula parameter
        /// </summary> 
        int Formula { get; set; }

        /// <summary>
        /// Gets or sets the CoeffOnYPower1 parameter
        /// </summary> 
        double CoeffOnYPower1 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffOnYPower2 parameter
        /// </summary> 
        double CoeffOnYPower2 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffOnYPower3 parameter
        /// </summary> 
        double CoeffOnYPower3 { get; set; }

        /// <summary>
        /// Gets or sets the CoeffOnYPower4 parameter
        /// </summary> 
        double CoeffOnYPower4 { get; set; }
    }
}
