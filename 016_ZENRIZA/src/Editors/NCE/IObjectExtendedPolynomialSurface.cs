namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// Defines a surface described by a conic plus an extended polynomial
    /// </summary>
    [System.Runtime.InteropServices.Guid("DB135810-F755-49C6-884D-4C42DD657CAD")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectExtendedPolynomialSurface : IObjectXYPolynomial, IObject
    {
        /// <summary>
        /// Returns the cell where the radial height can be read or set
        /// </summary>
        IEditorCell RadialHeightCell { get; }

        /// <summary>
        /// Returns the cell where the radius can be read or set
        /// </summary>
        IEditorCell RadiusCell { get; }

        /// <summary>
        /// Returns the cell where the conic can be read or set
        /// </summary>
        IEditorCell ConicCell { get; }

        /// <summary>
        /// Returns the cell where the normalization radius can be read or set
        /// </summary>
        IEditorCell NormRadCell { get; }

        /// <summary>
        /// Returns the cell where the number of polynomial terms can be read or set
        /// </summary> 
        IEditorCell NumberOfTermsCell { get; }

        /// <summary>
        /// Gets or sets the RadialHeight parameter
        /// </summary> 
        double RadialHeight { get; set; }

        /// <summary>
        /// Gets or sets the Radius parameter
        /// </summary> 
        double Radius { get; set; }

        /// <summary>
        /// Gets or sets the Conic parameter
        /// </summary> 
        double Conic { get; set; }
        /// <summary>
        /// Gets or sets the NormRad parameter
        /// </summary> 
        double NormRad { get; set; }

        /// <summary>
        /// Gets or sets the NumberOfTerms parameter
        /// </summary> 
        int NumberOfTerms { get; set; }
    }
}
