namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// Defines a lens, where each surface is described by an even asphere in r
    /// </summary>
    [System.Runtime.InteropServices.Guid("10F36ED3-FF59-4F0A-81AC-E10D57E56993")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IObjectEvenAsphereLens : IObject
    {
        /// <summary>
        /// The editor cell for the Clear Aperture of Surface 1 parameter
        /// </summary> 
        IEditorCell Clear1Cell { get; }

        /// <summary>
        /// The editor cell for the Thickness parameter
        /// </summary> 
        IEditorCell ThicknessCell { get; }

        /// <summary>
        /// The editor cell for the Radius of Surface 1 parameter
        /// </summary> 
        IEditorCell Radius1Cell { get; }

        /// <summary>
        /// The editor cell for the Conic of Surface 1 parameter
        /// </summary> 
        IEditorCell Conic1Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^2 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower2Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^4 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower4Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^6 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower6Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^8 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower8Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^10 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower10Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^12 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower12Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^14 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower14Cell { get; }

        /// <summary>
        /// The editor cell for the surface 1 coefficient on r^16 parameter
        /// </summary> 
        IEditorCell Coeff1OnRPower16Cell { get; }

        /// <summary>
        /// The editor cell for the Radius of Surface 2 parameter
        /// </summary> 
        IEditorCell Radius2Cell { get; }

        /// <summary>
        /// The editor cell for the Conic of Surface 2 parameter
        /// </summary> 
        IEditorCell Conic2Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^2 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower2Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^4 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower4Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^6 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower6Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^8 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower8Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^10 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower10Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^12 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower12Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^14 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower14Cell { get; }

        /// <summary>
        /// The editor cell for the surface 2 coefficient on r^16 parameter
        /// </summary> 
        IEditorCell Coeff2OnRPower16Cell { get; }

        /// <summary>
        /// The editor cell for the Edge 1 parameter
        /// </summary> 
        IEditorCell Edge1Cell { get; }

        /// <summary>
        /// The editor cell for the Clear 2 parameter
        /// </summary> 
        IEditorCell Clear2Cell { get; }

        /// <summary>
        /// The editor cell for the Edge 2 parameter
        /// </summary> 
        IEditorCell Edge2Cell { get; }

        /// <summary>
        /// Gets or sets the Clear1 parameter
        /// </summary> 
        double Clear1 { get; set; }

        /// <summary>
        /// Gets or sets the Thickness parameter
        /// </summary> 
        double Thickness { get; set; }

        /// <summary>
        /// Gets or sets the Radius1 parameter
        /// </summary> 
        double Radius1 { get; set; }

        /// <summary>
        /// Gets or sets the Conic1 parameter
        /// </summary> 
        double Conic1 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower2 parameter
        /// </summary> 
        double Coeff1OnRPower2 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower4 parameter
        /// </summary> 
        double Coeff1OnRPower4 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower6 parameter
        /// </summary> 
        double Coeff1OnRPower6 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower8 parameter
        /// </summary> 
        double Coeff1OnRPower8 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower10 parameter
        /// </summary> 
        double Coeff1OnRPower10 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower12 parameter
        /// </summary> 
        double Coeff1OnRPower12 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower14 parameter
        /// </summary> 
        double Coeff1OnRPower14 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff1OnRPower16 parameter
        /// </summary> 
        double Coeff1OnRPower16 { get; set; }

        /// <summary>
        /// Gets or sets the Radius2 parameter
        /// </summary> 
        double Radius2 { get; set; }

        /// <summary>
        /// Gets or sets the Conic2 parameter
        /// </summary> 
        double Conic2 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower2 parameter
        /// </summary> 
        double Coeff2OnRPower2 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower4 parameter
        /// </summary> 
        double Coeff2OnRPower4 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower6 parameter
        /// </summary> 
        double Coeff2OnRPower6 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower8 parameter
        /// </summary> 
        double Coeff2OnRPower8 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower10 parameter
        /// </summary> 
        double Coeff2OnRPower10 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower12 parameter
        /// </summary> 
        double Coeff2OnRPower12 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower14 parameter
        /// </summary> 
        double Coeff2OnRPower14 { get; set; }

        /// <summary>
        /// Gets or sets the Coeff2OnRPower16 parameter
        /// </summary> 
        double Coeff2OnRPower16 { get; set; }

        /// <summary>
        /// Gets or sets the Edge1 parameter
        /// </summary> 
        double Edge1 { get; set; }

        /// <summary>
        /// Gets or sets the Clear2 parameter
        /// </summary> 
        double Clear2 { get; set; }

        /// <summary>
        /// Gets or sets the Edge2 parameter
        /// </summary> 
        double Edge2 { get; set; }
    }
}
