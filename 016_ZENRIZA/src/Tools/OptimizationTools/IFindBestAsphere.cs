using System;
using System.Runtime.InteropServices;
namespace ZENRIZA.Tools.OptimizationTools
{
    /// <summary>
    /// The ZENRIZA_Tools_OptimizationTools_IFindBestAsphere interface is used 
	/// by the Tools.Optimization.FindBestAsphere tool.
    /// </summary>
    /// <example>
	/// <para>The following example demonstrates this API in VBA. The macro 
	/// finds the best Polynomial_10thOrder asphere for surfaces 4 and 5.</para>
	/// <code>
	/// Dim TheSystem
	/// Set TheSystem = TheApplication.PrimarySystem
	/// 
	/// Dim BestAsphereTool
	/// Set BestAsphereTool = TheSystem.Tools.OpenBestAsphereTool()
	/// 
	/// BestAsphereTool.FirstSurface = 4
	/// BestAsphereTool.LastSurface = 5
	/// BestAsphereTool.AsphereType = FindBestAsphereTypes.Polynomial_10thOrder
	/// BestAsphereTool.RunAndWaitForCompletion()
	/// BestSurface = BestAsphereTool.BestSurface
	/// BestAsphereTool.Close()
	/// End Sub
	/// </code>
	/// </example>
    [ComVisible(true)]
    [Guid("29A76DE6-6BD3-47E0-8FC5-CA82B964250D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFindBestAsphere : ISystemTool
    {
        #region Members
        /// <summary>
        /// FirstSurface indicates the first surface to include in the searching 
        /// algorithm; the default is 2 (the first surface after the object surface).
        /// </summary>
        /// <value>
        /// Sets the first surface to include in the search.
        /// </value>
        int FirstSurface { get; set; }

        /// <summary>
        /// LastSurface indicates the last surface to include in the searching algorithm.
        /// </summary>
        /// <value>
        /// Sets the index of the last surface to include in the search.
        /// </value>
        int LastSurface { get; set; }

        /// <summary>
        /// AsphereType specifies the type of Asphere to search for.
        /// </summary>
        FindBestAsphereTypes AsphereType { get; set; }

        /// <summary>
        /// StartMeritFunction gives the starting value of the merit function 
        /// for the run if no automatically adjusted surface was found that 
        /// would produce an improvement in the merit function.
        /// </summary>
        double StartMeritFunction { get; }

        /// <summary>
        /// BestMeritFunction gives the new value of the merit function with 
        /// the new aspheric surface at the end of the run.
        /// </summary>
        double BestMeritFunction { get; }

        /// <summary>
        /// BestSurface gives the surface number containing the selected 
        /// aspheric fit if a better solution is found during the search.
        /// </summary>
        int BestSurface { get; }
        #endregion
    }
}
