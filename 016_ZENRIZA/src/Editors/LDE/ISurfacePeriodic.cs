/*
 * Adds an amplitude and separate X and Y frequencies to ISurface, each as a double with a paired
 * cell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("D9E22F13-027D-456A-AA31-70F1B3F5A8BF")]
    public interface ISurfacePeriodic : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell AmplitudeCell { get; }
        IEditorCell X_FrequencyCell { get; }
        IEditorCell Y_FrequencyCell { get; }
        /// <summary>
        /// All three are get/set doubles; their cells above are get-only.
        /// </summary>
        double Amplitude { get; set; }
        double X_Frequency { get; set; }
        double Y_Frequency { get; set; }
    }
}
