namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectFreeformZ interface represents an object that is defined by a freeform curve of Y and Z points.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4C152CE0-0865-4160-833B-3DCB191DE8FD")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectFreeformZ : IObject
    {
        /// <summary>
        /// Returns the cell where the number of points parameter can be read or set
        /// </summary>
        IEditorCell NumberOfPointsCell { get; }

        /// <summary>
        /// Returns the cell where the is volume object parameter can be read or set
        /// </summary>
        IEditorCell IsVolumeCell { get; }

        /// <summary>
        /// Returns the cell where the Y value of the point can be read or set
        /// </summary>
        /// <param name="pointN">Point Number</param>
        IEditorCell GetYCell(int pointN);

        /// <summary>
        /// Returns the cell where the Z value of the point can be read or set
        /// </summary>
        /// <param name="pointN">Point Number</param>
        IEditorCell GetZCell(int pointN);

        /// <summary>
        /// Gets or sets the NumberOfPoints parameter
        /// </summary> 
        int NumberOfPoints { get; set; }

        /// <summary>
        /// Gets or sets the IsVolume parameter
        /// </summary> 
        bool IsVolume { get; set; }

        /// <summary>
        /// Reads the Y value of the point
        /// </summary>
        /// <param name="pointN">Point Number</param>
        double GetY(int pointN);

        /// <summary>
        /// Sets the Y value of the point
        /// </summary>
        /// <param name="pointN">Point Number</param>
        /// <param name="Value">Y value of the point</param>
        void SetY(int pointN, double Value);

        /// <summary>
        /// Reads the Z value of the point
        /// </summary>
        /// <param name="pointN">Point Number</param>
        double GetZ(int pointN);

        /// <summary>
        /// Sets the Z value of the point
        /// </summary>
        /// <param name="pointN">Point Number</param>
        /// <param name="Value">Z value of the point</param>
        void SetZ(int pointN, double Value);
    }
}
