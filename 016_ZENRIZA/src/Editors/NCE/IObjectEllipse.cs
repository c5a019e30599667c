namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectEllipse interface represents an object that is defined by an Ellipse
    /// </summary>
    [System.Runtime.InteropServices.Guid("06E6BC8E-3021-48CE-8704-CB2497A5E76F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectEllipse : IObject
    {
        /// <summary>
        /// The editor cell for the XHalfWidth parameter
        /// </summary> 
        IEditorCell XHalfWidthCell { get; }

        /// <summary>
        /// The editor cell for the YHalfWidth parameter
        /// </summary> 
        IEditorCell YHalfWidthCell { get; }

        /// <summary>
        /// Gets or sets the XHalfWidth parameter
        /// </summary> 
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the YHalfWidth parameter
        /// </summary> 
        double YHalfWidth { get; set; }
    }
}
