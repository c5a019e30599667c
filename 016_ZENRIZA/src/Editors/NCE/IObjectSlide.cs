using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSlide interface represents an instance of an ObjectType_Slide object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_Slide object. 
	/// </summary>
	[ComVisible(true), Guid("4D155209-AF86-4313-A601-DD8ABA50F9FD"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSlide : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the XFullWidth property.
		/// </summary>
		IEditorCell XFullWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the AspectRatio property.
		/// </summary>
		IEditorCell AspectRatioCell { get; }
		
		/// <summary>
		/// Gets or sets the XFullWidth property.
		/// </summary>
		double XFullWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the AspectRatio property.
		/// </summary>
		double AspectRatio { get; set; }
	}
}
