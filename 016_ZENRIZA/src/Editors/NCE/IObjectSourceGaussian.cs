using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceGaussian interface represents an instance of an ObjectType_SourceGaussian object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceGaussian object. 
	/// </summary>
	[ComVisible(true), Guid("60AC7ED2-27D5-47C8-94F8-71EE885509EB"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceGaussian : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the BeamSize property.
		/// </summary>
		IEditorCell BeamSizeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the Position property.
		/// </summary>
		IEditorCell PositionCell { get; }
		
		/// <summary>
		/// Gets or sets the BeamSize property.
		/// </summary>
		double BeamSize { get; set; }
		
		/// <summary>
		/// Gets or sets the Position property.
		/// </summary>
		double Position { get; set; }
	}
}
