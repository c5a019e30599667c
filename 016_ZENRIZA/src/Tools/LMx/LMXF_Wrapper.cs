using System;
using ZENRIZA.Tools.General;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Utility class for ease of use for local access to LMX files.
	/// </summary>
    public class LMXF_Wrapper
    {
		#region Constructors
		/// <summary>  Creates a new instance of Lmxf_Wrapper class </summary>
		/// <param name="dataFile">The IDataDictionary object that stores the LMX information.</param>
		public LMXF_Wrapper(IDataDictionary dataFile)
		{
			// All later lookups and file saves go through this dictionary.
			this.DataFile = dataFile;
		}
		#endregion

		#region Reserved Keys
		/// <summary>
		/// Gets a constant string defining the key name for the lmx general settings.
		/// This value is reserved in the LMX format.
		/// </summary>
		public const string GeneralSettingsKey = "GeneralSettings";
		/// <summary>
		/// Gets a constant string defining the key name for the lmx sequential data.
		/// This value is reserved in the LMX format.
		/// </summary>
		public const string SeqDataKey = "SeqData";
		/// <summary>
		/// Gets a constant string defining the key name for the lmx nsc data.
		/// This value is reserved in the LMX format.
		/// </summary>
		public const string NscDataKey = "NscData";

        /// <summary>
        /// Gets a constant string defining the key name for the presence of the meta data
        /// </summary>
        public const string MetadataIdKey = "OB_GUID";
        #endregion

        #region Helpers for extracting individual data keys
		/// <summary>
		/// Gets the general settings data from the LMX file.
		/// </summary>
		/// <returns>General settings data specifying the general settings used in this LMX file.</returns>
		public LMXF_GeneralSettings GetGeneralSettings()
		{
			// Returns null for a missing key. An entry holding another type also gives null,
			// through the as cast.
			var entry = DataFile.GetEntry(GeneralSettingsKey);
			if (entry == null)
				return null;

			return entry.GetSerializableValue() as LMXF_GeneralSettings;
		}

		/// <summary>
		/// Gets the sequential data from the LMX file.
		/// </summary>
		/// <returns>Sequential data specifying the data for this LMX file if it was exported in this mode.</returns>
		public LMXF_SeqData GetSeqData()
		{
			// Same rule as GetGeneralSettings: a missing key or a wrong type gives null.
			var entry = DataFile.GetEntry(SeqDataKey);
			if (entry == null)
				return null;

			return entry.GetSerializableValue() as LMXF_SeqData;
		}

		/// <summary>
		/// Gets the nsc data from the LMX file.
		/// </summary>
		/// <returns>Nsc data specifying the data for this LMX file if it was exported in this mode.</returns>
		public LMXF_NscData GetNscData()
		{
			// Same rule as GetGeneralSettings: a missing key or a wrong type gives null.
			var entry = DataFile.GetEntry(NscDataKey);
			if (entry == null)
				return null;

			return entry.GetSerializableValue() as LMXF_NscData;
		}
		#endregion

		#region Saving inner zars, zrds, crss, detector and spot data files
		/// <summary>
		/// Saves the sequential zar from an LMX file.
		/// </summary>
		/// <param name="seqData">Sequential Data to save the zar from.</param>
		/// <param name="fileName">Name of the zar file to save.</param>
		public void SaveSeqZAR(LMXF_SeqData seqData, string fileName)
		{
			// Expects SEQFileKey to name an existing entry in the data file.
			DataFile.GetEntry(seqData.SEQFileKey).GetFile(fileName);
		}

		/// <summary>
		/// Saves the zrd from an LMX file.
		/// </summary>
		/// <param name="cfgData">Configuration Data to save the zrd from.</param>
		/// <param name="fileName">Name of the zrd file to save.</param>
		public void SaveConfigZRD(LMXF_SeqConfigData cfgData, string fileName)
		{
			// Expects ZrdFileKey to name an existing entry.
			DataFile.GetEntry(cfgData.ZrdFileKey).GetFile(fileName);
		}

		/// <summary>
		/// Saves the crs from an LMX file.
		/// </summary>
		/// <param name="cfgData">Configuration Data to save the crs from.</param>
		/// <param name="fileName">Name of the crs file to save.</param>
		public void SaveConfigCRS(LMXF_SeqConfigData cfgData, string fileName)
		{
			DataFile.GetEntry(cfgData.CrsFileKey).GetFile(fileName);
		}

		/// <summary>
		/// Saves the detector data from an LMX file.
		/// </summary>
		/// <param name="cfgData">Configuration Data to save the detector data from.</param>
		/// <param name="fileName">Name of the detector data file to save.</param>
		/// <param name="fieldIdx">Field index</param>
		public void SaveConfigDetector(LMXF_SeqConfigData cfgData, Int32 fieldIdx, string fileName)
		{
			// fieldIdx indexes DetectorDataKeys directly, so the array must be set and hold a key
			// for that field.
			DataFile.GetEntry(cfgData.DetectorDataKeys[fieldIdx]).GetFile(fileName);
		}

		/// <summary>
		/// Saves the full field detector data from an LMX file.
		/// </summary>
		/// <param name="cfgData">Configuration Data to save the detector data from.</param>
		/// <param name="fileName">Name of the detector data file to save.</param>
		public void SaveConfigFullFieldDetector(LMXF_SeqConfigData cfgData, string fileName)
		{
		    // The full field detector is optional, and a missing entry is skipped without error.
		    DataFile.GetEntry(cfgData.FullFieldKey)?.GetFile(fileName);
		}

		/// <summary>
		/// Saves the spot files from an LMX file.
		/// </summary>
		/// <param name="cfgData">Configuration Data to save the detector data from.</param>
		/// <param name="seqFile">Whether this spot file belongs to sequential simulation or NSC</param>
		/// <param name="fileName">Name of the spot file to save.</param>
		/// <param name="fieldIdx">Field Index</param>
		public void SaveSpotFile(LMXF_SeqConfigData cfgData, Boolean seqFile, Int32 fieldIdx, string fileName)
		{
			// seqFile picks which key array fieldIdx indexes. The chosen array must hold a key for
			// that field.
			string key = seqFile ? cfgData.SeqSpotImageKeys[fieldIdx] : cfgData.NscSpotImageKeys[fieldIdx];
			DataFile.GetEntry(key).GetFile(fileName);
		}

		/// <summary>
		/// Saves the NSC zar from an LMX file.
		/// </summary>
		/// <param name="nscData">Nsc Data to save the zar from.</param>
		/// <param name="fileName">Name of the zar file to save.</param>
		/// <returns>true if the save was successful, false otherwise.</returns>
		public Boolean SaveNscZAR(LMXF_NscData nscData, string fileName)
		{
			// Tries the key given in nscData first, then the fixed key.
			IDataEntry entry = null;
			if (nscData != null)
			{
				entry = DataFile.GetEntry(nscData.NSCFileKey);
			}

            // Fall back to the built-in key of the updated LMX format.
            if (entry == null)
			{
                // Also reached when nscData is null, so the zar can be saved without reading the
                // NSC data first.
                entry = DataFile.GetEntry("NSC_ZAR");
            }

			// Returns false only when neither key names an entry.
			if (entry == null)
				return false;

			entry.GetFile(fileName);
			return true;
		}
		#endregion

        #region Housekeeping

        private IDataDictionary DataFile = null;
		#endregion
    }
}
