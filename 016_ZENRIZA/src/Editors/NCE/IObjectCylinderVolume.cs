namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectCylinderVolume interface represents a cylindrical volume defined by a front radius, a z length and a back radius
    /// </summary>
    [System.Runtime.InteropServices.Guid("399768B6-19BA-46D0-89CC-7700B9C4C6FC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectCylinderVolume : IObject
    {
        /// <summary>
        /// Returns the cell where the front radius parameter can be read or set
        /// </summary>
        IEditorCell FrontRCell { get; }

        /// <summary>
        /// Returns the cell where the z length parameter can be read or set
        /// </summary>
        IEditorCell ZLengthCell { get; }

        /// <summary>
        /// Returns the cell where the back radius parameter can be read or set 
        /// </summary>
        IEditorCell BackRCell { get; }

        /// <summary>
        /// Gets or sets the FrontR parameter
        /// </summary> 
        double FrontR { get; set; }

        /// <summary>
        /// Gets or sets the ZLength parameter
        /// </summary> 
        double ZLength { get; set; }

        /// <summary>
        /// Gets or sets the BackR parameter
        /// </summary> 
        double BackR { get; set; }
    }
}
