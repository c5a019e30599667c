namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The IObjectDetector object is an object that can detect rays. The IObjectDetector interface contains common methods amongst the detectors, giving basic information such as the number of detector pixels.
    /// </summary> 
    [System.Runtime.InteropServices.Guid("BDFC66CA-B515-452E-AE24-E62B1BC72590")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectDetector : IObject
    {
        /// <summary>
        /// Gets the total number of rows in a 2D detector. This automatically would be set to 1 if the detector space is 1D.
        /// </summary> 
        int GetRowCount();

        /// <summary>
        /// Gets the total number of columns in a 2D detector.  This automatically would be set to 1 if the detector space is 1D.
        /// </summary> 
        int GetColCount();

        /// <summary>
        /// Gets the size of the detector in a 2D analysis in a single call
        /// </summary>
        ///<param name="Rows">Return Order : 0</param>
        ///<param name="Cols">Return Order : 1</param>
        bool GetDetectorDimensions(out uint Rows, out uint Cols);

        /// <summary>
        /// Gets the total number of elements in a detector.  In a 1D analysis this is the same as the number of rows or columns, in a 2D analysis this is the rows times columns.
        /// </summary> 
        int GetDetectorSize();
    }
}
