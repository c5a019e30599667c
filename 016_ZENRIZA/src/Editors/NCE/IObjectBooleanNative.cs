using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Boolean Native Object.
	/// </summary>
	[Guid("04BDA092-6B6C-4B09-80C5-CBB75195135C")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBooleanNative : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Spline
		/// </summary>
		IEditorCell SplineCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object A Surface
		/// </summary>
		IEditorCell ObjectACell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object B Surface
		/// </summary>
		IEditorCell ObjectBCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object C Surface
		/// </summary>
		IEditorCell ObjectCCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object D Surface
		/// </summary>
		IEditorCell ObjectDCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object E Surface
		/// </summary>
		IEditorCell ObjectECell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object F Surface
		/// </summary>
		IEditorCell ObjectFCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object G Surface
		/// </summary>
		IEditorCell ObjectGCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object H Surface
		/// </summary>
		IEditorCell ObjectHCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object I Surface
		/// </summary>
		IEditorCell ObjectICell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Object J Surface
		/// </summary>
		IEditorCell ObjectJCell { get; }


		/// <summary>
		/// Gets or sets the parameter Spline
		/// </summary>
		Int32 Spline { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object A Surface
		/// </summary>
		Int32 ObjectA { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object B Surface
		/// </summary>
		Int32 ObjectB { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object C Surface
		/// </summary>
		Int32 ObjectC { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object D Surface
		/// </summary>
		Int32 ObjectD { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object E Surface
		/// </summary>
		Int32 ObjectE { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object F Surface
		/// </summary>
		Int32 ObjectF { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object G Surface
		/// </summary>
		Int32 ObjectG { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object H Surface
		/// </summary>
		Int32 ObjectH { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object I Surface
		/// </summary>
		Int32 ObjectI { get; set; }

		/// <summary>
		/// Gets or sets the parameter Object J Surface
		/// </summary>
		Int32 ObjectJ { get; set; }
	}
}
