/*
 * Declares the Lambertian scattering model as a COM dual interface whose only addition to the
 * shared scattering-type members is a scatter fraction.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("0595D2EE-F1D1-41A4-BD67-28543CF7C1A3")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceScatteringLambertian : ISurfaceScatteringType
	{
		// Properties


		#region Properties

		double ScatterFraction { get; set; }
		#endregion
	}
}
