/*
 * Persists a shared ObservableCollection of Part objects as XML and reads them back. SaveToFile
 * opens a UTF-8 file, overwriting it, and hands the writer to WriteXMLToTextWriter, which
 * serializes a List copy; LoadParts deserializes the same List shape and appends each part to
 * Parts. Both paths trace serializer failures and rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using CostEstimateAssist.Model;
using System.Xml.Serialization;
using System.IO;
using System.Collections.ObjectModel;


namespace CostEstimateAssist.DataAccess
{
  public class PartAddedEventArgs : EventArgs
  {
    public PartAddedEventArgs(Part newPart)
    {
      this.NewPart = newPart;
    }

    public Part NewPart
    {
      get;
      private set;
    }
  }
  public class PartRepository
  {
    public ObservableCollection<Part> Parts { get; set; }

    public PartRepository(ObservableCollection<Part> parts)
    {
      Parts = parts;
    }

    public void SaveToFile(string filename)
    {
      using (TextWriter writer = new StreamWriter(filename, false, Encoding.UTF8))
      {
        // Convert
        PartRepository.WriteXMLToTextWriter(this.Parts, writer);
      }
    }

    public static void WriteXMLToTextWriter(ObservableCollection<Part> parts, TextWriter writer)
    {
      if (parts != null)
      {
        var serializer = new XmlSerializer(typeof(List<Part>));

        try
        {
          // XmlSerializer was built for List<Part>, so the observable collection is copied to a
          // list before writing.
          serializer.Serialize(writer, parts.ToList());
        }
        catch (Exception e) //Something bad happened...
        {
          System.Diagnostics.Trace.WriteLine("Could not serialize object.\n" + e.Message);
          throw;
        }
        finally
        {
          // The writer is closed here even when a caller passed its own, so it cannot be written
          // to after this returns; a null parts collection skips this and leaves it open.
          if (writer != null)
            writer.Close();
        }
      }
    }

    public void LoadParts(string partDataFile)
    {

      using (Stream stream = GetFileStream(partDataFile))
      using (XmlReader reader = new XmlTextReader(stream) { XmlResolver = null })
      {
        var serializer = new XmlSerializer(typeof(List<Part>));

        try
        {
          var newParts = (List<Part>)serializer.Deserialize(reader);
          // Loaded parts are appended to whatever Parts already holds, with no duplicate check.
          foreach (var newPart in newParts)
          {
            Parts.Add(newPart);
          }
        }
        catch (Exception e)//Something bad happened...
        {
          System.Diagnostics.Trace.WriteLine("Could not deserialize object.\n" + e.Message);
          throw;
        }
        finally
        {
          if (reader != null)
            reader.Close();
        }
      }
    }

    private static Stream GetFileStream(string dataFile)
    {
      return System.IO.File.OpenRead(dataFile);
    }
  }
}
