using System.Collections.Generic;
using System.Xml;
using System.Collections.ObjectModel;
using System;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;

namespace CostEstimateAssist.Model
{
	/// <summary>
	/// Session data (providers, parts, columns, estimates and quantities) saved to and loaded from a session file.
	/// <para>Data object writes out to file and session data class reads in from session file and repopulates this class.</para>
	/// </summary>
	[System.Serializable()]
	public class SessionData : object
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public SessionData()
		{
			// Null until a save or load succeeds; XmlIgnore keeps it out of the file.
			FileName = null;
			ProviderSelections = new List<ProviderSelection>();
			Parts = new ObservableCollection<Part>();
			Columns = new List<ColumnSelection>();
			Estimates = new ObservableCollection<CostEstimate>();
			Quantities = new ObservableCollection<QuantityData>();
		}

		/// <summary>
		/// Gets the file name (set after save or load).  May be null
		/// </summary>
		[XmlIgnore]
		public string FileName { get; private set; }

		/// <summary>
		/// Collection of providers
		/// </summary>
		public List<ProviderSelection> ProviderSelections { get; set; }

		/// <summary>
		/// List of parts
		/// </summary>
		public ObservableCollection<Part> Parts { get; set; }

		/// <summary>
		/// List of column selections
		/// </summary>
		public List<ColumnSelection> Columns { get; set; }

		/// <summary>
		/// List of estimates
		/// </summary>
		public ObservableCollection<CostEstimate> Estimates { get; set; }

		/// <summary>
		/// List of quantites
		/// </summary>
		public ObservableCollection<QuantityData> Quantities { get; set; }

		/// <summary>
		/// Saves a session to file
		/// </summary>
		/// <param name="filename">Session file to save</param>
		public void SaveToFile(string filename)
		{
			// Opening truncates the file, so a failed serialize leaves no earlier session in it.
			using (TextWriter writer = new StreamWriter(filename, false))
			{
				var settings = new XmlWriterSettings
				{
					Encoding = new System.Text.UnicodeEncoding(false, false), // no BOM in a .NET string
					OmitXmlDeclaration = false
				};

				// This call also closes the writer.
				SessionData.WriteXMLToTextWriter(this, writer, settings);
				// Reached only if serialization did not throw.
				FileName = filename;
			}
		}

		/// <summary>
		/// Loads a session from file
		/// </summary>
		/// <param name="filename">Session file to load</param>
		public void LoadFromFile(string filename)
		{
			SessionData sd = null;

			using (TextReader reader = new StreamReader(filename))
			{
				SessionData.ReadXMLFromTextReader(ref sd, reader);
			}

			// If deserialization throws, this object keeps its previous data and file name.
			FileName = filename;
			// Collection instances are replaced, not refilled; anything holding the old Parts,
			// Estimates or Quantities keeps seeing old data.
			ProviderSelections = sd.ProviderSelections;
			Parts = sd.Parts;
			Columns = sd.Columns;
			Estimates = sd.Estimates;
			Quantities = sd.Quantities;
	    }

		/// <summary>
		/// Writes this object to an XML file (via a wrapper around XmlSerializer).
		/// </summary>
		/// <param name="data"></param>
		/// <param name="writer"></param>
		/// <param name="settings"></param>
		public static void WriteXMLToTextWriter(SessionData data, TextWriter writer, XmlWriterSettings settings)
		{
			if (data != null)
			{
				var serializer = new XmlSerializer(typeof(SessionData));

				try
				{
					using (var xmlWriter = XmlWriter.Create(writer, settings))
					{
						serializer.Serialize(writer, data);
					}
				}
				catch (Exception e) //Something bad happened...
				{
					Trace.WriteLine("Could not serialize object.\n" + e.Message);
					throw;
				}
				finally
				{
					// For non-null data the caller's writer is closed here, even on failure.
					if (writer != null) writer.Close();
				}
			}
		}

		/// <summary>
		/// Reads in an object.
		/// </summary>
		/// <param name="theData"></param>
		/// <param name="reader"></param>
		/// <returns></returns>
		private static SessionData ReadXMLFromTextReader(ref SessionData theData, TextReader reader)
		{
			var serializer = new XmlSerializer(typeof(SessionData));

			try
			{
				theData = (SessionData)serializer.Deserialize(reader);
			}
			catch (Exception e)//Something bad happened...
			{
				Trace.WriteLine("Could not de-serialize object.\n" + e.Message);
				throw;
			}
			finally
			{
				// Closes the caller's reader whether or not deserialization succeeded.
				if (reader != null) reader.Close();
			}

			return theData;
		}
	}
}
