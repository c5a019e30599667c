using System;
using System.Runtime.InteropServices;
namespace ZENRIZA.Tools.OptimizationTools
{
    /// <summary>
    /// The ZENRIZA_Tools_OptimizationTools_IConvertAsphereType interface is used by 
	/// the Tools.Optimization.ConvertAsphereType tool to convert the surface sag 
	/// formula on an Even Asphere surface to an Extended Asphere or QType Asphere.
    /// </summary>
    /// <example>
	/// <para> The following example demonstrates this API in VBA. The macro converts 
	/// surface 2 (an Even Asphere surface) into an Extended Asphere.</para>
	/// <code>
	/// Dim system As IOpticalSystem
	/// Set system = TheApplication.PrimarySystem
	/// 
	/// Dim tool As IConvertAsphereType
	/// Set tool = system.Tools.OpenConvertAsphereType
	/// 
	/// tool.Surface = 2
	/// tool.AsphereType = ConvertAsphereTypes.ExtendedAsphere
	/// tool.RunAndWaitForCompletion
	/// tool.Close
	/// 
	/// End Sub 
	/// </code>
	/// </example>
    [ComVisible(true)]
    [Guid("D7800692-D48B-4926-8E0B-60F555AB764C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConvertAsphereType : ISystemTool
    {
        #region Members
        /// <summary>
        /// Surface specifies the Even Asphere Surface to convert to an Extended 
        /// Asphere or QType Asphere.
        /// </summary>
        /// <value>
        /// Sets the surface. If Surface is 0 an error will be generated.
        /// </value>
        int Surface { get; set; }

        /// <summary>
        /// AsphereType specifies the type of Asphere to convert the Even Asphere 
        /// surface to.
        /// </summary>
        ConvertAsphereTypes AsphereType { get; set; }

        /// <summary>
        /// NumberOfTerms specifies the number of terms in the polynomial, and 
        /// is only used if AsphereType is ExtendedAsphere or QTypeAsphereType0.  
        /// The minimum (and default) value is 7, and the maximum value is 20.
        /// </summary>
        int NumberOfTerms { get; set; }

        /// <summary>
        /// ExcludeSecondOrderTerm specifies that the 2nd order polynomial term 
        /// is excluded from the fit, and is only relevant if AsphereType is 
        /// ExtendedAsphere or QTypeAsphereType0
        /// </summary>
        bool ExcludeSecondOrderTerm { get; set; }

        /// <summary>
        /// AllowRadiusVariation specifies that the surface radius is allowed to 
        /// vary during the analysis.
        /// </summary>
        bool AllowRadiusVariation { get; set; }

        /// <summary>
        /// AllowConicVariation specifies that the surface conic value is allowed 
        /// to vary during the analysis.
        /// </summary>
        bool AllowConicVariation { get; set; }

        /// <summary>
        /// ResidualRMSError gives the RMS deviation from the converted asphere 
        /// to the original asphere. At the end of run the residual RMS error 
        /// is automatically reported in the Results property of the tool.
        /// </summary>
        double ResidualRMSError { get; }

        /// <summary>
        /// IsAutomatic allows enabling the “Automatic” column in the surface 
        /// properties editor
        /// </summary>
        bool IsAutomatic { set; }
        #endregion
    }
}
