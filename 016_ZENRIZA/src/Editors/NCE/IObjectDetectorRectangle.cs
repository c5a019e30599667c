namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDetectorRectangle interface represents an irradiance detector in the NS analysis
    /// </summary>
    [System.Runtime.InteropServices.Guid("A249AC0B-7F12-464F-9FF7-5AD0B6A501DA")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDetectorRectangle : IObject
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
        /// Returns the cell in the NCE editor that allows you to read or set the number of pixels in the x-direction
        /// </summary>
        IEditorCell NumberXPixelsCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the number of pixels in the y-direction
        /// </summary>
        IEditorCell NumberYPixelsCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the selected data type
        /// </summary>
        IEditorCell DataTypeCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the color reference from within the palette
        /// </summary>
        IEditorCell ColorCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the smoothing applied to viewer screen
        /// </summary>
        IEditorCell SmoothingCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the scaling method applied to detector
        /// </summary>
        IEditorCell ScaleCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the scale factor used for plotting
        /// </summary>
        IEditorCell PlotScaleCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the activation of Front-only detection
        /// </summary>
        IEditorCell FrontOnlyCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the PSF wave number
        /// </summary>
        IEditorCell PsfWaveNumberCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the minimum angular range to measure in x direction 
        /// </summary>
        IEditorCell XAngleMinCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the maximum angular range to measure in x direction 
        /// </summary>
        IEditorCell XAngleMaxCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the minimum angular range to measure in y direction 
        /// </summary>
        IEditorCell YAngleMinCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the maximum angular range to measure in y direction 
        /// </summary>
        IEditorCell YAngleMaxCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the polarization angle sensitivity reference
        /// </summary>
        IEditorCell PolarizationCell { get; }

        /// <summary>
        /// Returns the cell in the NCE editor that allows you to read or set the mirroring to be applied to the detector results
        /// </summary>
        IEditorCell MirroringCell { get; }

        /// <summary>
        /// Gets or sets the detector x half width
        /// </summary>
        double XHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the detector y half width
        /// </summary>
        double YHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels in the x-direction
        /// </summary>
        int NumberXPixels { get; set; }

        /// <summary>
        /// Gets or sets the number of pixels in the y-direction
        /// </summary>
        int NumberYPixels { get; set; }

        /// <summary>
        /// Gets or sets the selected data type
        /// </summary>
        int DataType { get; set; }

        /// <summary>
        /// Gets or sets the color reference from within the palette
        /// </summary>
        int Color { get; set; }

        /// <summary>
        /// Gets or sets the smoothing applied to viewer screen
        /// </summary>
        int Smoothing { get; set; }

        /// <summary>
        /// Gets or sets the scaling method applied to detector
        /// </summary>
        int Scale { get; set; }

        /// <summary>
        /// Gets or sets the scale factor used for plotting
        /// </summary>
        double PlotScale { get; set; }

        /// <summary>
        /// Gets or sets the activation of Front-only detection
        /// </summary>
        int FrontOnly { get; set; }

        /// <summary>
        /// Gets or sets the PSF wave number
        /// </summary>
        int PsfWaveNumber { get; set; }

        /// <summary>
        /// Gets or sets the minimum angular range to measure in x direction 
        /// </summary>
        double XAngleMin { get; set; }

        /// <summary>
        /// Gets or sets the maximum angular range to measure in x direction 
        /// </summary>
        double XAngleMax { get; set; }

        /// <summary>
        /// Gets or sets the minimum angular range to measure in y direction 
        /// </summary>
        double YAngleMin { get; set; }

        /// <summary>
        /// Gets or sets the maximum angular range to measure in y direction 
        /// </summary>
        double YAngleMax { get; set; }

        /// <summary>
        /// Gets or sets the polarization angle sensitivity reference
        /// </summary>
        int Polarization { get; set; }

        /// <summary>
        /// Gets or sets the mirroring to be applied to the detector results
        /// </summary>
        int Mirroring { get; set; }
    }
}
