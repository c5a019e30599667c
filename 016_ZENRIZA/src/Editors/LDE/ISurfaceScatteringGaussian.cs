/*
 * Declares the Gaussian scattering model as a COM dual interface that adds a scatter fraction and
 * a sigma value to the shared scattering-type members.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("4BDD3E74-B63C-415E-936B-2CC27BBDA53C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceScatteringGaussian : ISurfaceScatteringType
	{
		// Properties


		#region Properties

		double ScatterFraction { get; set; }
		

		double Sigma { get; set; }
		#endregion
	}
}
