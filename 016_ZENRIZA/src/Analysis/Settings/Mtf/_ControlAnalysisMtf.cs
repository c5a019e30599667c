/*
 * Declares dual COM settings interfaces for the contrast-loss map, FFT MTF and FFT MTF map
 * analyses, plus one enum. The contrast-loss map takes SampleSizes_ContrastLoss while the two FFT
 * interfaces take SampleSizes. The map interface names its field object ReferenceField instead of
 * Field. Code that handles these interfaces together therefore cannot treat those members
 * uniformly.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Mtf
{
	/// <summary>
	/// Interface for IAS_ContrastLossMap.
	/// </summary>
    [ComVisible(true), Guid("352132A5-5361-440A-B34E-85B1F49695C0"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_ContrastLossMap : IAS_
	{
        IAS_Field Field { get; }
        IAS_Wavelength Wavelength { get; }
        /// <summary>
        /// SampleSizes_ContrastLoss is a distinct enum from SampleSizes, so a value taken from the
        /// FFT interfaces needs a cast before it can be used here.
        /// </summary>
        SampleSizes_ContrastLoss SampleSize { get; set; }
        double Frequency { get; set; }
        bool Normalize { get; set; }
        bool ShowOPD { get; set; }
    }

    /// <summary>
	/// Interface for IAS_FftMtf.
	/// </summary>
	[ComVisible(true), Guid("F0CDF654-11CF-49C6-9D6A-6F61993822AB"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_FftMtf : IAS_
	{
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        /// <summary>
        /// Type takes MtfTypes, not the HuygensMtfTypes enum declared below.
        /// </summary>
        MtfTypes Type { get; set; }
        SampleSizes SampleSize { get; set; }
        bool ShowDiffractionLimit { get; set; }
        bool UseDashes { get; set; }
        bool UsePolarization { get; set; }
        double MaximumFrequency { get; set; }
    }

    /// <summary>
    /// Interface for IAS_FftMtfMap.
    /// </summary>
    [ComVisible(true), Guid("32634F60-6B54-415B-978B-C34249771947"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_FftMtfMap : IAS_
	{
        /// <summary>
        /// ReferenceField is this interface's get-only field object. Unlike the other two
        /// interfaces here, it has no member named Field.
        /// </summary>
        IAS_Field ReferenceField { get; }
        IAS_Wavelength Wavelength { get; }
        MtfDataTypes MTF_DataType { get; set; }
        SampleSizes SampleSize { get; set; }
        ShowAsTypes ShowAs { get; set; }
        bool UsePolarization { get; set; }
        bool RemoveVignetting { get; set; }
        double Frequency { get; set; }
        /// <summary>
        /// Field width is split into X_Field_Width and Y_Field_Width, and output size into X_Pixels
        /// and Y_Pixels, with each axis set separately.
        /// </summary>
        double X_Field_Width { get; set; }
        double Y_Field_Width { get; set; }
        int X_Pixels { get; set; }
        int Y_Pixels { get; set; }
    }

    /// <summary>
    /// Enums for HuygensMtfTypes property.
    /// </summary>
    [ComVisible(true), Guid("94107009-3416-4682-97EF-10C8B964178F")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum HuygensMtfTypes
    {
        /// <summary>
        /// Modulation is the only member and equals 0, so it is also the default for a value that
        /// was never set.
        /// </summary>
        Modulation = 0,
    }
}
