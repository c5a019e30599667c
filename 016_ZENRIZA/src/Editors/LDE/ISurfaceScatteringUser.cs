/*
 * Declares the user-defined scattering model as a COM dual interface in which a DLL is chosen by
 * name and its parameters are read and written by an Int32 index.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("E4942D08-F3FE-4F93-94E1-C28F4D3AAFCE")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceScatteringUser : ISurfaceScatteringType
	{
		// Methods

		#region Methods

		System.String[] GetAvailableDLLNames();

		System.String GetParameterName(System.Int32 paramIdx);

		double GetParameterValue(System.Int32 paramIdx);

		/// <summary>
		/// Reports the outcome of the write through its Boolean result.
		/// </summary>
		System.Boolean SetParameterValue(System.Int32 paramIdx, double Value);
		#endregion

		// Properties


		#region Properties

		string DLLName { get; set; }
			

		System.Int32 NumberOfParameters { get; }
		#endregion
	}
}
