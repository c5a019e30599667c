using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Compound Lens Object.
	/// </summary>
	[Guid("A8E3852D-FD16-43AF-9BAC-8A99B182F912")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCompoundLens : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Front Surface Number
		/// </summary>
		IEditorCell FrontSurfaceCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Number
		/// </summary>
		IEditorCell RearSurfaceCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Thickness
		/// </summary>
		IEditorCell ThicknessCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Is Rectangular
		/// </summary>
		IEditorCell IsRectangleCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Mirror Space
		/// </summary>
		IEditorCell MirrorSpaceCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Clear Radius
		/// </summary>
		IEditorCell FrontClearRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Chip Radius
		/// </summary>
		IEditorCell FrontChipRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Edge Radius
		/// </summary>
		IEditorCell FrontEdgeRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Clear Radius
		/// </summary>
		IEditorCell RearClearRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Chip Radius
		/// </summary>
		IEditorCell RearChipRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Edge Radius
		/// </summary>
		IEditorCell RearEdgeRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Half-Width on X Axis
		/// </summary>
		IEditorCell HalfWidthXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Half-Width on Y Axis
		/// </summary>
		IEditorCell HalfWidthYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Clear Half-Width on X Axis
		/// </summary>
		IEditorCell FrontClearHalfWidthXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Clear Half-Width on Y Axis
		/// </summary>
		IEditorCell FrontClearHalfWidthYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Clear Half-Width on X Axis
		/// </summary>
		IEditorCell RearClearHalfWidthXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Clear Half-Width on Y Axis
		/// </summary>
		IEditorCell RearClearHalfWidthYCell { get; }


		/// <summary>
		/// Gets or sets the parameter Front Surface Number
		/// </summary>
		Int32 FrontSurface { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Number
		/// </summary>
		Int32 RearSurface { get; set; }

		/// <summary>
		/// Gets or sets the parameter Is Rectangular
		/// </summary>
		Int32 IsRectangle { get; set; }

		/// <summary>
		/// Gets or sets the parameter Mirror Space
		/// </summary>
		Int32 MirrorSpace { get; set; }

		/// <summary>
		/// Gets or sets the parameter Thickness
		/// </summary>
		double Thickness { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Clear Radius
		/// </summary>
		double FrontClearRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Chip Radius
		/// </summary>
		double FrontChipRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Edge Radius
		/// </summary>
		double FrontEdgeRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Clear Radius
		/// </summary>
		double RearClearRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Chip Radius
		/// </summary>
		double RearChipRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Edge Radius
		/// </summary>
		double RearEdgeRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Half-Width on X Axis
		/// </summary>
		double HalfWidthX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Half-Width on Y Axis
		/// </summary>
		double HalfWidthY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Clear Half-Width on X Axis
		/// </summary>
		double FrontClearHalfWidthX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Clear Half-Width on Y Axis
		/// </summary>
		double FrontClearHalfWidthY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Clear Half-Width on X Axis
		/// </summary>
		double RearClearHalfWidthX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Clear Half-Width on Y Axis
		/// </summary>
		double RearClearHalfWidthY { get; set; }
	}
}
