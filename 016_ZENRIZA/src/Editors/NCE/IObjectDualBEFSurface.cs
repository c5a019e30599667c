namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDualBEFSurface interface represents a dual BEF surface object
    /// </summary>
    [System.Runtime.InteropServices.Guid("6B3A58B6-8F91-486A-AED5-1EE66BCE4683")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDualBEFSurface : IObject
    {
        /// <summary>
        /// Returns the cell where x half width parameter can be read or set
        /// </summary>
        IEditorCell XHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell where y half width parameter can be read or set
        /// </summary>
        IEditorCell YHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell where the RX parameter can be read or set
        /// </summary>
        IEditorCell RXCell { get; }

        /// <summary>
        /// Returns the cell where the RY parameter can be read or set
        /// </summary>
        IEditorCell RYCell { get; }

        /// <summary>
        /// Returns the cell where the TX parameter can be read or set
        /// </summary>
        IEditorCell TXCell { get; }

        /// <summary>
        /// Returns the cell where the TY parameter can be read or set
        /// </summary>
        IEditorCell TYCell { get; }

        /// <summary>
        /// Gets or sets the XHalfWidth parameter
        /// </summary> 
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the YHalfWidth parameter
        /// </summary> 
        double YHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the RX parameter
        /// </summary> 
        double RX { get; set; }

        /// <summary>
        /// Gets or sets the RY parameter
        /// </summary> 
        double RY { get; set; }

        /// <summary>
        /// Gets or sets the TX parameter
        /// </summary> 
        double TX { get; set; }

        /// <summary>
        /// Gets or sets the TY parameter
        /// </summary> 
        double TY { get; set; }
    }
}
