using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the cells in a Cylinder 2 Pipe Object.
	/// </summary>
	[Guid("BB1B48C6-C69B-4921-8914-77CE978A96CB")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCylinder2Pipe : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Outer Radius
		/// </summary>
		IEditorCell RadiusACell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Height
		/// </summary>
		IEditorCell ZLengthCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Angle Along Y
		/// </summary>
		IEditorCell FrontAngleAlongYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Back Angle Along Y
		/// </summary>
		IEditorCell BackAngleAlongYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Angle Along X
		/// </summary>
		IEditorCell FrontAngleAlongXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Back Angle Along X
		/// </summary>
		IEditorCell BackAngleAlongXCell { get; }


		/// <summary>
		/// Gets or sets the parameter Outer Radius
		/// </summary>
		double RadiusA { get; set; }

		/// <summary>
		/// Gets or sets the parameter Height
		/// </summary>
		double ZLength { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Angle Along Y
		/// </summary>
		double FrontAngleAlongY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Back Angle Along Y
		/// </summary>
		double BackAngleAlongY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Angle Along X
		/// </summary>
		double FrontAngleAlongX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Back Angle Along X
		/// </summary>
		double BackAngleAlongX { get; set; }
	}
}
