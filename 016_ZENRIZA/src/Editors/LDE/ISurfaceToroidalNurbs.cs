/*
 * Declares the toroidal NURBS surface as a COM dual interface with three series, Yn, Zn and Wn,
 * set and read by term number n, plus a radius of rotation, X and angle limits and a term count.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("513E85B8-B351-4A52-985B-D9840367C344")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceToroidalNurbs : ISurface
	{
		// Methods

		#region Methods

		double GetYn(System.Int32 n);

		double GetZn(System.Int32 n);

		double GetWn(System.Int32 n);

		void SetYn(System.Int32 n, double Value);

		void SetZn(System.Int32 n, double Value);

		void SetWn(System.Int32 n, double Value);
		#endregion

		// Properties


		#region Properties

		double RadiusOfRotation { get; set; }
		

		double Minimum_X { get; set; }
		

		double MinimumAngle { get; set; }
		

		double Maximum_X { get; set; }
		

		double MaximumAngle { get; set; }

		IEditorCell RadiusOfRotationCell { get; }
		

		IEditorCell Minimum_X_Cell { get; }
		

		IEditorCell MinimumAngleCell { get; }
		

		IEditorCell Maximum_X_Cell { get; }
		

		IEditorCell MaximumAngleCell { get; }
		

		IEditorCell NumberOfTermsCell { get; }
		

		/// <summary>
		/// YnCell, ZnCell and WnCell take the same n as the Get and Set methods and return the
		/// editor cell for that term.
		/// </summary>
		IEditorCell YnCell(int n);
		

		IEditorCell ZnCell(int n);
		

		IEditorCell WnCell(int n);
		

		System.Int32 NumberOfTerms { get; set; }
		#endregion
	}
}
