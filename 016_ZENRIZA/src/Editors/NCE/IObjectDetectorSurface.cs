namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDetectorSurface interface represents a radial detector which accumulates irradiance as a function of radius and angle
    /// </summary>
    [System.Runtime.InteropServices.Guid("803B4BF3-4764-4025-B58D-2DC854C073D3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDetectorSurface : IObject
    {
        /// <summary>
        /// Returns the cell where the radius of curvature can be read or set
        /// </summary>
        IEditorCell RadiusCell { get; }

        /// <summary>
        /// Returns the cell where the conic constant can be read or set
        /// </summary>
        IEditorCell ConicCell { get; }

        /// <summary>
        /// Returns the cell where the max aperture can be read or set
        /// </summary>
        IEditorCell MaxApertureCell { get; }

        /// <summary>
        /// Returns the cell where the min aperture can be read or set
        /// </summary>
        IEditorCell MinApertureCell { get; }

        /// <summary>
        /// Returns the cell where the number of zones in the theta coordinate can be read or set
        /// </summary>
        IEditorCell NumberAZonesCell { get; }

        /// <summary>
        /// Returns the cell where the number of zones in the radial coordinate can be read or set
        /// </summary>
        IEditorCell NumberRZonesCell { get; }

        /// <summary>
        /// Returns the cell where the data type can be read or set
        /// </summary>
        IEditorCell DataTypeCell { get; }

        /// <summary>
        /// Returns the cell where the output color map can be read or set
        /// </summary>
        IEditorCell ColorCell { get; }

        /// <summary>
        /// Returns the cell where the local or global scale type can be read or set
        /// </summary>
        IEditorCell ScaleCell { get; }

        /// <summary>
        /// Returns the cell where the max value of the scale can be read or set
        /// </summary>
        IEditorCell MaxScaleCell { get; }

        /// <summary>
        /// Returns the cell where the front-only detection flag can be read or set
        /// </summary>
        IEditorCell FrontOnlyCell { get; }

        /// <summary>
        /// Returns the cell where the number polynomial coefficients can be read or set
        /// </summary>
        IEditorCell NumberOfTermsCell { get; }

        /// <summary>
        /// Returns the cell where the polynomial coefficient Ai can be read or set
        /// </summary>
        /// <param name="i">Polynomial coefficient index</param>
        IEditorCell RPowerICell(int i);

        /// <summary>
        /// Gets or sets the Radius parameter
        /// </summary> 
        double Radius { get; set; }

        /// <summary>
        /// Gets or sets the Conic parameter
        /// </summary> 
        double Conic { get; set; }

        /// <summary>
        /// Gets or sets the MaxAperture parameter
        /// </summary> 
        double MaxAperture { get; set; }

        /// <summary>
        /// Gets or sets the MinAperture parameter
        /// </summary> 
        double MinAperture { get; set; }

        /// <summary>
        /// Gets or sets the NumberAZones parameter
        /// </summary> 
        int NumberAZones { get; set; }

        /// <summary>
        /// Gets or sets the NumberRZones parameter
        /// </summary> 
        int NumberRZones { get; set; }

        /// <summary>
        /// Gets or sets the DataType parameter
        /// </summary> 
        int DataType { get; set; }

        /// <summary>
        /// Gets or sets the Color parameter
        /// </summary> 
        int Color { get; set; }

        /// <summary>
        /// Gets or sets the Scale parameter
        /// </summary> 
        int Scale { get; set; }

        /// <summary>
        /// Gets or sets the MaxScale parameter
        /// </summary> 
        double MaxScale { get; set; }

        /// <summary>
        /// Gets or sets the FrontOnly parameter
        /// </summary> 
        bool FrontOnly { get; set; }

        /// <summary>
        /// Gets or sets the NumberOfTerms parameter
        /// </summary> 
        int NumberOfTerms { get; set; }

        /// <summary>
        /// Reads the polynomial coefficients
        /// </summary>
        /// <param name="i">Polynomial coefficient index</param>
        double GetRPowerI(int i);

        /// <summary>
        /// Sets the polynomial coefficients
        /// </summary>
        /// <param name="i">Polynomial coefficient index</param>
        /// <param name="v">Cell Value</param>
        void SetRPowerI(int i, double v);
    }
}
