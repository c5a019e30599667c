namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectExtruded interface represents an object that has a frustum-type geometry that can be elliptical, circular, rectangular, radial, or a user-defined polygon
    /// </summary>
    [System.Runtime.InteropServices.Guid("83CEF302-3601-4606-AADD-1B7B1FA7E999")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectExtruded : IObject
    {
        /// <summary>
        /// Returns the cell where the Z-length parameter can be read or set
        /// </summary>
        IEditorCell LengthZCell { get; }

        /// <summary>
        /// Returns the cell where the front scale in x can be read or set
        /// </summary>
        IEditorCell FrontXScaleCell { get; }

        /// <summary>
        /// Returns the cell where the front scale in y can be read or set
        /// </summary>
        IEditorCell FrontYScaleCell { get; }

        /// <summary>
        /// Returns the cell where the rear scale in x can be read or set
        /// </summary>
        IEditorCell RearXScaleCell { get; }

        /// <summary>
        /// Returns the cell where the rear scale in y can be read or set
        /// </summary>
        IEditorCell RearYScaleCell { get; }

        /// <summary>
        /// Returns the cell where the rear x decenter parameter can be read or set
        /// </summary>
        IEditorCell RearXDecenterCell { get; }

        /// <summary>
        /// Returns the cell where the rear y decenter parameter can be read or set
        /// </summary>
        IEditorCell RearYDecenterCell { get; }

        /// <summary>
        /// Gets or sets the LengthZ parameter
        /// </summary> 
        double LengthZ { get; set; }

        /// <summary>
        /// Gets or sets the FrontXScale parameter
        /// </summary> 
        double FrontXScale { get; set; }

        /// <summary>
        /// Gets or sets the FrontYScale parameter
        /// </summary> 
        double FrontYScale { get; set; }

        /// <summary>
        /// Gets or sets the RearXScale parameter
        /// </summary> 
        double RearXScale { get; set; }

        /// <summary>
        /// Gets or sets the RearYScale parameter
        /// </summary> 
        double RearYScale { get; set; }

        /// <summary>
        /// Gets or sets the RearXDecenter parameter
        /// </summary> 
        double RearXDecenter { get; set; }

        /// <summary>
        /// Gets or sets the RearYDecenter parameter
        /// </summary> 
        double RearYDecenter { get; set; }
    }
}
