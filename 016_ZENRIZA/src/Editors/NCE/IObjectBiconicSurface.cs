using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Biconic Surface Object.
	/// </summary>
	[Guid("17D4B5EC-75DF-4016-8212-7E5DBFB926A7")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBiconicSurface : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Radius on the X Axis
		/// </summary>
		IEditorCell RadiusXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Radius on the Y Axis
		/// </summary>
		IEditorCell RadiusYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Conic Section on the X Axis
		/// </summary>
		IEditorCell ConicXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Conic Section on the Y Axis
		/// </summary>
		IEditorCell ConicYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Maximum X Aperture
		/// </summary>
		IEditorCell MaxXApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Maximum Y Aperture
		/// </summary>
		IEditorCell MaxYApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Minimum X Aperture
		/// </summary>
		IEditorCell MinXApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Minimum Y Aperture
		/// </summary>
		IEditorCell MinYApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Surface Shape is Rectangle
		/// </summary>
		IEditorCell IsRectangleCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Top Surface Shape Type is Hyperbola
		/// </summary>
		IEditorCell IsTopHyperCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Bottom Surface Shape Type is Hyperbola
		/// </summary>
		IEditorCell IsBottomHyperCell { get; }

		/// <summary>
		/// Gets or sets the parameter Radius on the X Axis
		/// </summary>
		double RadiusX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Radius on the Y Axis
		/// </summary>
		double RadiusY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Conic Section on the X Axis
		/// </summary>
		double ConicX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Conic Section on the Y Axis
		/// </summary>
		double ConicY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Maximum X Aperture
		/// </summary>
		double MaxXAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Maximum Y Aperture
		/// </summary>
		double MaxYAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Minimum X Aperture
		/// </summary>
		double MinXAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Minimum Y Aperture
		/// </summary>
		double MinYAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Surface Shape is Rectangle
		/// </summary>
		bool IsRectangle { get; set; }

		/// <summary>
		/// Gets or sets the parameter Top Surface Shape Type is Hyperbola
		/// </summary>
		bool IsTopHyper { get; set; }

		/// <summary>
		/// Gets or sets the parameter Bottom Surface Shape Type is Hyperbola
		/// </summary>
		bool IsBottomHyper { get; set; }
	}
}
