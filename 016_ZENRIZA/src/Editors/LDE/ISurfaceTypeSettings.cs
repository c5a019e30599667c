/*
 * Declares a COM dual interface describing a surface type choice: its validity, the type itself,
 * whether it needs a file, the file name and the file names available.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("FD772D17-CA89-417D-A292-51F448BDE81F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceTypeSettings
	{
		// Methods

		#region Methods

		System.String[] GetFileNames();
		#endregion

		// Properties


		#region Properties

		bool IsValid { get; }
		

		SurfaceType Type { get; }
		

		bool RequiresFile { get; }
		

		string Filename { get; set; }
		#endregion
	}
}
