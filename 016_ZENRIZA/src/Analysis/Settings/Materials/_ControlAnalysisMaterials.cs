/*
 * Declares dual COM settings interfaces for a GRIN profile analysis and an
 * internal-transmission-versus-wavelength analysis. Both expose their ranges as separate minimum
 * and maximum doubles, and the interfaces state no ordering between the two bounds.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Materials
{
	/// <summary>
	/// Interface for IAS_GrinProfile.
	/// </summary>
    [ComVisible(true), Guid("88fda0a4-d067-49d4-a5e5-313ab762bb66"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_GrinProfile : IAS_
	{
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
		/// <summary>
		/// ShowIndexVs takes AxisType. The X, Y and Z ranges and X_Value, Y_Value and Z_Value are
		/// separate doubles that the interface does not link to that choice.
		/// </summary>
		AxisType ShowIndexVs { get; set; }
		double MinimumX { get; set; }
		double MaximumX { get; set; }
		double MinimumY { get; set; }
		double MaximumY { get; set; }
		double MinimumZ { get; set; }
		double MaximumZ { get; set; }
		double X_Value { get; set; }
		double Y_Value { get; set; }
		double Z_Value { get; set; }
		double MinimumIndex { get; set; }
		double MaximumIndex { get; set; }
    }

	/// <summary>
	/// Interface for IAS_InternalTransmissionvsWavelength.
	/// </summary>
    [ComVisible(true), Guid("64A77D43-69BA-426B-8AA9-BB43B52BBF70"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_InternalTransmissionvsWavelength : IAS_
	{
        /// <summary>
        /// Glass1 to Glass4 are four fixed string slots rather than a list, so the interface shape
        /// allows at most four materials.
        /// </summary>
        string Glass1 { get; set; }
		string Glass2 { get; set; }
		string Glass3 { get; set; }
		string Glass4 { get; set; }
		double MinimumWave { get; set; }
		double MaximumWave { get; set; }
		double MinimumTransmission { get; set; }
		double MaximumTransmission { get; set; }
		double Thickness { get; set; }
    }
}
