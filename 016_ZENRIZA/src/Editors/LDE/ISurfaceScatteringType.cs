/*
 * Declares the base interface that the catalog, Gaussian, Lambertian and user scattering
 * interfaces extend, reporting the active model in Type and offering one read-only view per model
 * kind.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	/// <summary>
	/// The Guid fixes this interface's COM identity, so changing it breaks clients bound to the old
	/// one.
	/// </summary>
	[ComVisible(true), Guid("40FF1060-03AC-41E4-95F6-667C6C40295B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceScatteringType
	{
		// Properties


		#region Properties

		SurfaceScatteringTypes Type { get; }
		

		ISurfaceScatteringNone _S_None { get; }
		

		ISurfaceScatteringLambertian _S_Lambertian { get; }
		

		ISurfaceScatteringGaussian _S_Gaussian { get; }
		

		ISurfaceScatteringABg _S_ABg { get; }
		

		ISurfaceScatteringABgFile _S_ABgFile { get; }
		

		ISurfaceScatteringBSDF _S_BSDF { get; }
		

		ISurfaceScatteringUser _S_User { get; }
		

		ISurfaceScatteringCatalog _S_Catalog { get; }
		#endregion
	}
}
