using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Diagnostics;
using Iso10110Xml;

namespace Alvanor.Iso10110
{
    public class Iso10110XMLReader
    {
        /// <summary>
        /// This matches the namespace in singlet_entry's XmlRoot. The fallback read moves every
        /// element into it, so files written under another namespace still deserialize.
        /// </summary>
        public static string _defaultNamespace = "http://iso10110.example/Downloads/SingletISO10110.xsd";

        public static singlet_entry ReadXML(string filename)
        {
            singlet_entry singletInfo = null;
            TextReader textReader = new StreamReader(filename);

            try
            {
                // Any failure here triggers a second read with the namespace forced, not only a
                // namespace mismatch. The first reader is already closed by then, so the retry
                // opens a new one. If the retry also fails, its exception reaches the caller.
                singletInfo = ReadXMLFromTextReader(textReader);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);

                // Xml namespace string used for serializing in Igor is different from what XSD used to create the classes. Hence the exception. 
                // Using a different xml namespace below to serialize.
                // When using this dll for Das regression tests, the XSD used to create classes and the xml namespace string used for deserializing are different. 
                // Hence details are handled in the code below. - May 21 2018.
                singletInfo = ReadXMLFromTextReaderForcingNamespace(new StreamReader(filename), _defaultNamespace);
            }

            return singletInfo;
        }

        private static singlet_entry ReadXMLFromTextReader(TextReader reader)
        {
            singlet_entry singletInfo = null;

            XmlSerializer xmlSerializer = new XmlSerializer(typeof(singlet_entry));

            try
            {
                singletInfo = (singlet_entry)xmlSerializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Could not deserialize object.\n" + ex.Message + "Trying again, forcing different xmlns string.");
                throw;

            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return singletInfo;
        }

        private static singlet_entry ReadXMLFromTextReaderForcingNamespace(TextReader reader, string xmlNamespace)
        {

            singlet_entry singletInfo = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(singlet_entry));

            try
            {
                // The whole file is loaded into memory and rewritten before the serializer sees
                // it.
                using (XmlReader xml = SetNamespace(System.Xml.Linq.XDocument.Load(reader), xmlNamespace).Root.CreateReader())
                {
                    singletInfo = (singlet_entry)xmlSerializer.Deserialize(xml);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Could not deserialize object with forced namespace: " + xmlNamespace + ".\n" + ex.Message);
                throw;

            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return singletInfo;
        }

        public static XDocument SetNamespace(XDocument source, XNamespace xNamespace)
        {
            foreach (var e in source.Descendants())
            {
                // Only element names are changed; attribute names are left as they are. Replacing
                // the xmlns declaration keeps it consistent with the renamed element.
                e.SetAttributeValue("xmlns", xNamespace.NamespaceName);
                e.Name = xNamespace + e.Name.LocalName;
            }

            return source;
        }
    }
}
