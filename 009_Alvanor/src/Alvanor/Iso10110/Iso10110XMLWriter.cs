using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using Iso10110Xml;

namespace Alvanor.Iso10110
{
    /// <summary>
    /// Writes a singlet_entry to XML through XmlSerializer, which produces the singlet_description
    /// root in the schema namespace.
    /// </summary>
    public class Iso10110XMLWriter
    {


        /// <summary>
        /// Writes the specified singlet information to xml file with the specified filename.
        /// </summary>
        /// <param name="filename">File name to write to.</param>
        /// <param name="singletInfo">singlet_entry object with singlet information to write</param>
        public static void WriteXML(string filename, singlet_entry singletInfo)
        {
            WriteXML(filename, singletInfo, /*append=*/false);
        }

        /// <summary>
        /// WriteXML
        /// </summary>
        /// <param name="filename">File name to write to.</param>
        /// <param name="singletInfo">singlet_entry object with singlet information to write</param>
        /// <param name="append">Whether text needs to be appended to existing file or not.</param>
        public static void WriteXML(string filename, singlet_entry singletInfo, bool append)
        {
            // A null singletInfo returns before XmlWriter.Create, so no file is created or
            // truncated.
            if (singletInfo != null)
            {

                // Setting up the environment to serialize & write the xml
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                // true emits a UTF-8 byte order mark ahead of the XML declaration.
                xmlWriterSettings.Encoding = new UTF8Encoding(true);
                xmlWriterSettings.OmitXmlDeclaration = false;
                xmlWriterSettings.Indent = true;
                // Characters outside the XML character range make the write throw, rather than
                // producing a file that cannot be read back.
                xmlWriterSettings.CheckCharacters = true;

                // This writer holds the file handle. WriteXMLToTextWriter closes it, which also
                // flushes the output.
                FileStream fileStream = new FileStream(filename, append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.Read);
                xmlWriterSettings.CloseOutput = true;
                XmlWriter xmlWriter = XmlWriter.Create(fileStream, xmlWriterSettings);

                WriteXMLToTextWriter(singletInfo, xmlWriter);
            }
        }

        /// <summary>
        /// WriteXML
        /// </summary>
        /// <param name="singletInfo">singlet_entry object with singlet information to write</param>
        /// <param name="xmlWriter">XmlWriter to use. Was encountering scenario where writing to a file using a textWriter keeps the textWriter locked for future use. Hence passing xmlWriter</param>
        public static void WriteXMLToTextWriter(singlet_entry singletInfo, XmlWriter xmlWriter)
        {
            if (singletInfo != null)
            {
                // Setting up serialization environment
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(singlet_entry));

                // serializing & writing xml to file.
                try
                {
                    xmlSerializer.Serialize(xmlWriter, singletInfo);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Could not serialize object.\n" + ex.Message);
                    throw;
                }
                finally
                {
                    // Closing in finally releases the writer even when serialization throws, so
                    // the caller must not use xmlWriter after this call.
                    if (xmlWriter != null)
                    {
                        xmlWriter.Close();
                    }
                }
            }
        }
    }
}
