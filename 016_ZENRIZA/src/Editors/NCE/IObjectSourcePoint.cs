using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourcePoint interface represents an instance of an ObjectType_SourcePoint object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourcePoint object. 
	/// </summary>
	[ComVisible(true), Guid("85EE2509-82C1-4A53-9509-EC3E3B71B300"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourcePoint : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the ConeAngle property.
		/// </summary>
		IEditorCell ConeAngleCell { get; }
		
		/// <summary>
		/// Gets or sets the ConeAngle property.
		/// </summary>
		double ConeAngle { get; set; }
	}
}
