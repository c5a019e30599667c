/*
 * Declares the superconic surface as a COM dual interface with two coefficient series, Vn and Un,
 * read and written by term number n, alongside a term count.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("1863EA26-9CDE-4946-83DE-392CE81FF3B0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceSuperconic : ISurface
	{
		// Methods

		#region Methods

		double GetVn(System.Int32 n);

		void SetVn(System.Int32 n, double Value);

		double GetUn(System.Int32 n);

		void SetUn(System.Int32 n, double Value);
		#endregion

		// Properties


		#region Properties

		IEditorCell NumberOfTermsCell { get; }
		

		/// <summary>
		/// This is a method because C# has no named properties that take a parameter, and the index
		/// n matches the one GetVn and SetVn use.
		/// </summary>
		IEditorCell VnCell(int n);
		

		IEditorCell UnCell(int n);
		

		System.Int32 NumberOfTerms { get; set; }
		#endregion
	}
}
