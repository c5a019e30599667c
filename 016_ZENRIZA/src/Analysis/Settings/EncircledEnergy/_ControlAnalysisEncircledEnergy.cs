/*
 * Declares dual COM settings interfaces for encircled-energy and line/edge-spread analyses, and
 * the enums their Type and ReferTo properties take. The geometric and diffraction encircled-energy
 * interfaces list the same members in the same order, but they are separate types with separate
 * Guids. The extended-source interface replaces the Huygens and sampling members with ray, image
 * and field-size settings. Enum values are explicit, so the integers COM clients hold keep their
 * meaning.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.EncircledEnergy
{
	/// <summary>
	/// Interface for IAS_GeometricEncircledEnergy.
	/// </summary>
	[ComVisible(true), Guid("103DFA9D-C6C9-49DF-942C-4BF5553469F3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_GeometricEncircledEnergy : IAS_
	{
        /// <summary>
        /// This interface has the same member list, types and order as
        /// IAS_DiffractionEncircledEnergy, but neither inherits from the other. Code that treats
        /// the two alike relies on keeping them in step by hand.
        /// </summary>
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        /// <summary>
        /// HuygensSample and SampleSize are both SampleSizes values, but they are separate
        /// settings.
        /// </summary>
        SampleSizes HuygensSample { get; set; }
        SampleSizes SampleSize { get; set; }
        EncircledEnergyTypes Type { get; set; }
        /// <summary>
        /// ReferTo uses ReferToTypes, where ChiefRay is 0, so a zero or unset value selects
        /// ChiefRay.
        /// </summary>
        ReferToTypes ReferTo { get; set; }
        bool ScatterRays { get; set; }
        bool ShowDiffractionLimit { get; set; }
        bool UseDashes { get; set; }
        /// <summary>
        /// UseHuygensPSF, HuygensSample and HuygensDelta are independent setters, and the interface
        /// does not make the last two depend on the first.
        /// </summary>
        bool UseHuygensPSF { get; set; }
        bool UsePolarization { get; set; }
        double HuygensDelta { get; set; }
        double RadiusMaximum { get; set; }
    }

	/// <summary>
	/// Interface for IAS_DiffractionEncircledEnergy.
	/// </summary>
	[ComVisible(true), Guid("FBFE00C5-8FCA-457D-939B-96B650811E79"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_DiffractionEncircledEnergy : IAS_
	{
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        SampleSizes HuygensSample { get; set; }
        SampleSizes SampleSize { get; set; }
        EncircledEnergyTypes Type { get; set; }
        ReferToTypes ReferTo { get; set; }
        bool ScatterRays { get; set; }
        bool ShowDiffractionLimit { get; set; }
        bool UseDashes { get; set; }
        bool UseHuygensPSF { get; set; }
        bool UsePolarization { get; set; }
        double HuygensDelta { get; set; }
        double RadiusMaximum { get; set; }
    }

	/// <summary>
	/// Interface for IAS_ExtendedSourceEncircledEnergy.
	/// </summary>
	[ComVisible(true), Guid("E387594F-F19F-4794-8B96-835A9CDE6A86"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_ExtendedSourceEncircledEnergy : IAS_
	{
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        /// <summary>
        /// Type here is ExtendedSourceTypes rather than EncircledEnergyTypes. The two extra
        /// distribution choices are therefore reachable only through this interface.
        /// </summary>
        ExtendedSourceTypes Type { get; set; }
        ReferToTypes ReferTo { get; set; }
        int RaysX1000 { get; set; }
        bool MultiplyByDiffractionLimit { get; set; }
        bool RemoveVignettingFactors { get; set; }
        bool UseDashes { get; set; }
        bool UsePolarization { get; set; }
        double MaximumDistance { get; set; }
        double FieldSize { get; set; }
        double Rotation { get; set; }
        /// <summary>
        /// ImageName is a free string, and the interface puts no limit on its content.
        /// </summary>
        string ImageName { get; set; }

    }

	/// <summary>
	/// Interface for IAS_GeometricLineEdgeSpread.
	/// </summary>
	[ComVisible(true), Guid("5434F735-F258-4A1E-B16D-C1FA426C0618"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_GeometricLineEdgeSpread : IAS_
	{
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        SampleSizes SampleSize { get; set; }
        GeometricLineEdgeSpreadTypes Type { get; set; }
        bool UsePolarization { get; set; }

        double RadiusMaximum { get; set; }
	}

    /// <summary>
    /// Enums for ExtendedSourceTypes property.
    /// </summary>
    [ComVisible(true), Guid("F7B69877-3E92-4CCE-A043-9F869282AFDB")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum ExtendedSourceTypes
	{
		/// <summary>
		/// Values 1 to 4 match EncircledEnergyTypes name for name; for example, Ensquared is 4 in
		/// both. A cast between the two enums keeps its meaning for those four values, while
		/// X_Distrib (5) and Y_Distrib (6) have no counterpart there.
		/// </summary>
		Encircled = 1,

		X_Only = 2,

		Y_Only = 3,

		Ensquared = 4,

		X_Distrib = 5,

		Y_Distrib = 6
    }

    /// <summary>
    /// Enums for GeometricLineEdgeSpreadTypes property.
    /// </summary>
    [ComVisible(true), Guid("83E4B3A9-33A6-41F4-904C-0060AC2B15A7")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum GeometricLineEdgeSpreadTypes
    {
        /// <summary>
        /// Numbering starts at 1, so default(GeometricLineEdgeSpreadTypes), which is 0, names no
        /// member. The same holds for EncircledEnergyTypes and ExtendedSourceTypes.
        /// </summary>
        LineEdge = 1,

        Line = 2,

        Edge = 3
    }

    /// <summary>
    /// Enums for EncircledEnergyTypes property.
    /// </summary>
    [ComVisible(true), Guid("AB54B33F-409F-4268-B514-122E1B5B83FF")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
	public enum EncircledEnergyTypes
	{
		/// <summary>
		/// Casting 5 or 6 from ExtendedSourceTypes into this enum yields a value that has no name
		/// here.
		/// </summary>
		Encircled = 1,

		X_Only = 2,

		Y_Only = 3,

		Ensquared = 4
	}

    /// <summary>
    /// Enums for ReferToTypes property.
    /// </summary>
    [ComVisible(true), Guid("B4905081-9B49-47D8-8BDF-264636057712")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]    
	public enum ReferToTypes
    {
        /// <summary>
        /// Unlike the other enums in this file, ReferToTypes starts at 0, so its default value is
        /// ChiefRay.
        /// </summary>
        ChiefRay = 0,

        Centroid = 1,

        Vertex = 2,
    }
}
