/*
 * Declares the catalog scattering model as a COM dual interface, adding a file choice, the offered
 * file names, sample sides and angle, side and sampling settings to the shared scattering-type
 * members.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("FEB4D289-6E0E-4031-9435-848B3D2402BC")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceScatteringCatalog : ISurfaceScatteringType
	{
		// Methods

		#region Methods

		System.String GetFile();

		ReflectTransmitCode SetFile(System.String File);

		System.String[] GetAvailableFiles();

		SampleSides[] GetSampleSides();
		#endregion

		// Properties


		#region Properties

		double Angle { get; set; }
		

		SampleSides SampleSide { get; set; }
		

		Samplings Sampling { get; set; }
		#endregion
	}
}
