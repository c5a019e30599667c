namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// Represents a faceted surface
    /// </summary>
    [System.Runtime.InteropServices.Guid("316982B1-A057-49BA-B851-D754FADA16C0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectFacetedSurface : IObject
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
        /// Returns the cell where the shape of the aperture can be read or set
        /// </summary>
        IEditorCell ShapeCell { get; }

        /// <summary>
        /// Returns the cell where the minimum value of the aperture can be read or set
        /// </summary>
        IEditorCell MinApertureCell { get; }

        /// <summary>
        /// Returns the cell where the half width in x can be read or set
        /// </summary>
        IEditorCell XHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell where then max value of the aperture can be read or set
        /// </summary>
        IEditorCell MaxApertureCell { get; }

        /// <summary>
        /// Returns the cell where the half width in y can be read or set
        /// </summary>
        IEditorCell YHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell where the number of facets in the r direction can be read or set
        /// </summary>
        IEditorCell RadFacetsCell { get; }

        /// <summary>
        /// Returns the cell where the number of facets in the x direction can be read or set
        /// </summary>
        IEditorCell XFacetsCell { get; }

        /// <summary>
        /// Returns the cell where the number of facets in the theta direction can be read or set
        /// </summary>
        IEditorCell AngFacetsCell { get; }

        /// <summary>
        /// Returns the cell where the number of facets in the y direction can be read or set
        /// </summary>
        IEditorCell YFacetsCell { get; }

        /// <summary>
        /// Gets or sets the Radius parameter
        /// </summary> 
        double Radius { get; set; }

        /// <summary>
        /// Gets or sets the Conic parameter
        /// </summary> 
        double Conic { get; set; }

        /// <summary>
        /// Gets or sets the Shape parameter
        /// </summary> 
        ApertureShapes Shape { get; set; }

        /// <summary>
        /// Gets or sets the MinAperture parameter
        /// </summary> 
        double MinAperture { get; set; }

        /// <summary>
        /// Gets or sets the XHalfWidth parameter
        /// </summary> 
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the MaxAperture parameter
        /// </summary> 
        double MaxAperture { get; set; }

        /// <summary>
        /// Gets or sets the YHalfWidth parameter
        /// </summary> 
        double YHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the RadFacets parameter
        /// </summary> 
        int RadFacets { get; set; }

        /// <summary>
        /// Gets or sets the XFacets parameter
        /// </summary> 
        int XFacets { get; set; }

        /// <summary>
        /// Gets or sets the AngFacets parameter
        /// </summary> 
        int AngFacets { get; set; }

        /// <summary>
        /// Gets or sets the YFacets parameter
        /// </summary> 
        int YFacets { get; set; }
    }
}
