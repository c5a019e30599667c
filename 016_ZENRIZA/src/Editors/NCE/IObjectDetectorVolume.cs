namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDetectorVolume interface represents a volume detector in the NS analysis
    /// </summary>
    [System.Runtime.InteropServices.Guid("EB6D7DCC-CAA2-4445-A811-7498DDCB5396")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDetectorVolume : IObject
    {
        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the detector x half width
        /// </summary>
        IEditorCell XHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the detector y half width
        /// </summary>
        IEditorCell YHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the detector z half width
        /// </summary>
        IEditorCell ZHalfWidthCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the number of pixels in the x-direction
        /// </summary>
        IEditorCell NumberXPixelsCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the number of pixels in the y-direction
        /// </summary>
        IEditorCell NumberYPixelsCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the number of pixels in the z-direction
        /// </summary>
        IEditorCell NumberZPixelsCell { get; }

        /// <summary>
        /// Gets or sets the detector x half width
        /// </summary>
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the detector y half width
        /// </summary>
        double YHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the detector z half width
        /// </summary>
        double ZHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels in the x-direction
        /// </summary>
        int NumberXPixels { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels in the y-direction
        /// </summary>
        int NumberYPixels { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels in the z-direction
        /// </summary>
        int NumberZPixels { get; set; }
    }
}
