using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceDiffractive interface represents an instance of a ObjectType_SourceDiffractive object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceDiffractive object. 
	/// </summary>
	[ComVisible(true), Guid("D7EE325C-43F7-4252-86ED-1320A91DF952"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceDiffractive : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Sampling property.
		/// </summary>
		IEditorCell SamplingCell { get; }
		
		/// <summary>
		/// Gets or sets the Sampling property.
		/// </summary>
		ZENRIZA.Analysis.SampleSizes Sampling { get; set; }
	}
}
