namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDetectorPolar interface represents a polar detector which accumulates irradiance data as a function of position and angle
    /// </summary>
    [System.Runtime.InteropServices.Guid("B9E767C5-F6E7-4754-8E31-29555BE2CE7E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDetectorPolar : IObject
    {
        /// <summary>
        /// Returns the cell where the detector angle range from X-axis to radius can be read or set
        /// </summary>
        IEditorCell MaxAngleCell { get; }

        /// <summary>
        /// Returns the cell where the detector radial size can be read or set
        /// </summary>
        IEditorCell RadialSizeCell { get; }

        /// <summary>
        /// Returns the cell where the number of steps in the radial direction can be read or set
        /// </summary>
        IEditorCell NumberPPixelsCell { get; }

        /// <summary>
        /// Returns the cell where the number of steps in the angular direction can be read or set
        /// </summary>
        IEditorCell NumberAPixelsCell { get; }

        /// <summary>
        /// Returns the cell where the mirroring the results within the detector can be read or set
        /// </summary>
        IEditorCell MirroringCell { get; }

        /// <summary>
        /// Gets or sets the MaxAngle parameter
        /// </summary> 
        double MaxAngle { get; set; }

        /// <summary>
        /// Gets or sets the RadialSize parameter
        /// </summary> 
        double RadialSize { get; set; }

        /// <summary>
        /// Gets or sets the NumberPPixels parameter
        /// </summary> 
        int NumberPPixels { get; set; }

        /// <summary>
        /// Gets or sets the NumberAPixels parameter
        /// </summary> 
        int NumberAPixels { get; set; }

        /// <summary>
        /// Gets or sets the Mirroring parameter
        /// </summary> 
        bool Mirroring { get; set; }
    }
}
