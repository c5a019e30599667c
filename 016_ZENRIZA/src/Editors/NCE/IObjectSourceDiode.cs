using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceDiode interface represents an instance of an ObjectType_SourceDiode object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceDiode object. 
	/// </summary>
	[ComVisible(true), Guid("147E5301-CB17-4603-B701-CB0613C77A7D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceDiode : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Astigmatism property.
		/// </summary>
		IEditorCell AstigmatismCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the XMinusDivergence property.
		/// </summary>
		IEditorCell XMinusDivergenceCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the XMinusSuperGauss property.
		/// </summary>
		IEditorCell XMinusSuperGaussCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YMinusDivergence property.
		/// </summary>
		IEditorCell YMinusDivergenceCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YMinusSuperGauss property.
		/// </summary>
		IEditorCell YMinusSuperGaussCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberX property.
		/// </summary>
		IEditorCell NumberXCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberY property.
		/// </summary>
		IEditorCell NumberYCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the DeltaX property.
		/// </summary>
		IEditorCell DeltaXCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the DeltaY property.
		/// </summary>
		IEditorCell DeltaYCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the XMinusWidth property.
		/// </summary>
		IEditorCell XMinusWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the XMinusSigma property.
		/// </summary>
		IEditorCell XMinusSigmaCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the XMinusWidthHX property.
		/// </summary>
		IEditorCell XMinusWidthHXCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YMinusWidth property.
		/// </summary>
		IEditorCell YMinusWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YMinusSigma property.
		/// </summary>
		IEditorCell YMinusSigmaCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YMinusWidthHY property.
		/// </summary>
		IEditorCell YMinusWidthHYCell { get; }
		
		/// <summary>
		/// Gets or sets the Astigmatism property.
		/// </summary>
		double Astigmatism { get; set; }
		
		/// <summary>
		/// Gets or sets the XMinusDivergence property.
		/// </summary>
		double XMinusDivergence { get; set; }
		
		/// <summary>
		/// Gets or sets the XMinusSuperGauss property.
		/// </summary>
		double XMinusSuperGauss { get; set; }
		
		/// <summary>
		/// Gets or sets the YMinusDivergence property.
		/// </summary>
		double YMinusDivergence { get; set; }
		
		/// <summary>
		/// Gets or sets the YMinusSuperGauss property.
		/// </summary>
		double YMinusSuperGauss { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberX property.
		/// </summary>
		int NumberX { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberY property.
		/// </summary>
		int NumberY { get; set; }
		
		/// <summary>
		/// Gets or sets the DeltaX property.
		/// </summary>
		double DeltaX { get; set; }
		
		/// <summary>
		/// Gets or sets the DeltaY property.
		/// </summary>
		double DeltaY { get; set; }
		
		/// <summary>
		/// Gets or sets the XMinusWidth property.
		/// </summary>
		double XMinusWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the XMinusSigma property.
		/// </summary>
		double XMinusSigma { get; set; }
		
		/// <summary>
		/// Gets or sets the XMinusWidthHX property.
		/// </summary>
		double XMinusWidthHX { get; set; }
		
		/// <summary>
		/// Gets or sets the YMinusWidth property.
		/// </summary>
		double YMinusWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YMinusSigma property.
		/// </summary>
		double YMinusSigma { get; set; }
		
		/// <summary>
		/// Gets or sets the YMinusWidthHY property.
		/// </summary>
		double YMinusWidthHY { get; set; }
	}
}
