namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// Defines a lens, where each surface is described by a conic plus an extended odd aspheric polynomial.
    /// </summary>
    [System.Runtime.InteropServices.Guid("14FEDC57-61F5-463F-AD3A-415BF244F278")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectExtendedOddAsphereLens : IObject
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
        /// Returns the cell where the front radius can be read or set
        /// </summary>
        IEditorCell FrontRCell { get; }

        /// <summary>
        /// Returns the cell where the front conic can be read or set
        /// </summary>
        IEditorCell FrontKCell { get; }

        /// <summary>
        /// Returns the cell where the front normalization radius can be read or set
        /// </summary>
        IEditorCell FrontNormRadCell { get; }

        /// <summary>
        /// Returns the cell where the number of front terms can be read or set
        /// </summary>
        IEditorCell FrontNumTermsCell { get; }

        /// <summary>
        /// Returns the cell where the rear radius can be read or set
        /// </summary>
        IEditorCell RearRCell { get; }

        /// <summary>
        /// Returns the cell where the rear conic can be read or set
        /// </summary>
        IEditorCell RearKCell { get; }

        /// <summary>
        /// Returns the cell where the rear normalization radius can be read or set
        /// </summary>
        IEditorCell RearNormRadCell { get; }

        /// <summary>
        /// Returns the cell where the number of rear terms can be read or set
        /// </summary>
        IEditorCell RearNumTermsCell { get; }

        /// <summary>
        /// Returns the cell where the front polynomial coefficient can be read or set
        /// </summary>
        /// <param name="termNumber">Index of the polynomial coefficient</param>
        IEditorCell GetFrontTermCell(int termNumber);

        /// <summary>
        /// Returns the cell where the rear polynomial coefficient can be read or set
        /// </summary>
        /// <param name="termNumber">Index of the polynomial coefficient</param>
        IEditorCell GetRearTermCell(int termNumber);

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
        /// Gets or sets the FrontR parameter
        /// </summary> 
        double FrontR { get; set; }

        /// <summary>
        /// Gets or sets the FrontK parameter
        /// </summary> 
        double FrontK { get; set; }

        /// <summary>
        /// Gets or sets the FrontNormRad parameter
        /// </summary> 
        double FrontNormRad { get; set; }

        /// <summary>
        /// Gets or sets the FrontNumTerms parameter
        /// </summary> 
        int FrontNumTerms { get; set; }

        /// <summary>
        /// Gets or sets the RearR parameter
        /// </summary> 
        double RearR { get; set; }

        /// <summary>
        /// Gets or sets the RearK parameter
        /// </summary> 
        double RearK { get; set; }

        /// <summary>
        /// Gets or sets the RearNormRad parameter
        /// </summary> 
        double RearNormRad { get; set; }

        /// <summary>
        /// Gets or sets the RearNumTerms parameter
        /// </summary> 
        int RearNumTerms { get; set; }

        /// <summary>
        /// Returns the polynomial coefficient
        /// </summary>
        /// <param name="termNumber">Index of the polynomial coefficient</param>
        double GetFrontTerm(int termNumber);

        /// <summary>
        /// Sets the polynomial coefficient
        /// </summary>
        /// <param name="termNumber">Index of the polynomial coefficient</param>
        /// <param name="Value">Polynomial coefficient value</param>
        void SetFrontTerm(int termNumber, double Value);

        /// <summary>
        /// Returns the polynomial coefficient
        /// </summary>
        /// <param name="termNumber">Index of the polynomial coefficient</param>
        double GetRearTerm(int termNumber);

        /// <summary>
        /// Sets the polynomial coefficient
        /// </summary>
        /// <param name="termNumber">Index of the polynomial coefficient</param>
        /// <param name="Value">Polynomial coefficient value</param>
        void SetRearTerm(int termNumber, double Value);
    }
}
