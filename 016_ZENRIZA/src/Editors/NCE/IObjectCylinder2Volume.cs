using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Cylinder 2 Volume Object.
	/// </summary>
	[Guid("47BFC03A-0005-4E43-B03B-CB7131B73FBA")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCylinder2Volume : IObject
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
