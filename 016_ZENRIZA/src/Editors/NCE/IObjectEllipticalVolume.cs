namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectEllipticalVolume interface represents an object that has a frustum-type geometry, and where the heights are defined by independent ellipses at the front and the back 
    /// </summary>
    [System.Runtime.InteropServices.Guid("A1B6069C-EC7F-4543-AA23-2104FCA64FBE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectEllipticalVolume : IObject
    {
        /// <summary>
        /// The editor cell for the FrontXHalfWidth parameter
        /// </summary> 
        IEditorCell FrontXHalfWidthCell { get; }

        /// <summary>
        /// The editor cell for the FrontYHalfWidth parameter
        /// </summary> 
        IEditorCell FrontYHalfWidthCell { get; }

        /// <summary>
        /// The editor cell for the BackXHalfWidth parameter
        /// </summary> 
        IEditorCell BackXHalfWidthCell { get; }

        /// <summary>
        /// The editor cell for the BackYHalfWidth parameter
        /// </summary> 
        IEditorCell BackYHalfWidthCell { get; }

        /// <summary>
        /// The editor cell for the Length parameter
        /// </summary> 
        IEditorCell LengthCell { get; }

        /// <summary>
        /// The editor cell for the IsVolume parameter
        /// </summary> 
        IEditorCell IsVolumeCell { get; }

        /// <summary>
        /// Gets or sets the FrontXHalfWidth parameter
        /// </summary> 
        double FrontXHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the FrontYHalfWidth parameter
        /// </summary> 
        double FrontYHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the BackXHalfWidth parameter
        /// </summary> 
        double BackXHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the BackYHalfWidth parameter
        /// </summary> 
        double BackYHalfWidth { get; set; }

        /// <summary>
        /// Gets or sets the Length parameter
        /// </summary> 
        double Length { get; set; }

        /// <summary>
        /// Gets or sets the IsVolume parameter
        /// </summary> 
        bool IsVolume { get; set; }

    }
}
