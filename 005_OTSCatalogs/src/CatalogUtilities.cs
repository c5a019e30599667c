/*
 * Stores catalogs and catalog lists as gzip-compressed XML. The public read and write methods all
 * hand off to one generic pair, which wraps a file stream in a GZipStream and runs XmlSerializer
 * for the requested type. Writes replace any existing file, and reads open the file for shared
 * reading. ReadCatalogs loads each catalog file found in one directory lazily.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

namespace OTSCatalogs {
/// <summary>
/// Catalog file readers and writers
/// </summary>
public static class CatalogUtilities {
    public const string CatalogFileExtension = ".zotc";
    /// <summary>
    /// The list extension differs from the catalog extension by a trailing letter, so the two file
    /// kinds can share a directory.
    /// </summary>
    public const string CatalogListExtension = ".zotcl";

    public static OTSCatalog ReadCatalog(string fileName) {
        return DeserializeData<OTSCatalog>(fileName);
    }

    public static void WriteCatalog(OTSCatalog catalog, string fileName) {
        SerializeData(catalog, fileName);
    }

    public static OTSCatalogList ReadCatalogList(string fileName) {
        return DeserializeData<OTSCatalogList>(fileName);
    }

    public static void WriteCatalogList(OTSCatalogList list, string fileName) {
        // A null or empty list is rejected before any file is opened, so an existing list file is
        // left untouched.
        if (list == null || list.Entries == null || list.Entries.Count == 0) {
            throw new ArgumentException();
        }

        SerializeData(list, fileName);
    }

    public static IEnumerable<OTSCatalog> ReadCatalogs(string catalogDir) {
        // The yield makes the method lazy: GetFiles runs and each file is read only as the caller
        // enumerates, so read errors surface mid-loop.
        foreach (string fileName in Directory.GetFiles(catalogDir, "*" + CatalogFileExtension)) {
            yield return CatalogUtilities.ReadCatalog(fileName);
        }
    }

    // Implementations

    private static void SerializeData<T>(T data, string fileName) where T : class {
        if (data == null) {
            throw new ArgumentException();
        }
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        // FileMode.Create truncates an existing file, so a failed write can leave a partial file
        // behind.
        using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Write)) {
            // The inner using disposes the GZipStream first, writing the gzip trailer before the
            // file stream closes.
            using (GZipStream compressedStream = new GZipStream(fileStream, CompressionLevel.Optimal)) {
                serializer.Serialize(compressedStream, data);
            }
        }
    }

    private static T DeserializeData<T>(string fileName) where T : class {
        using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)) {
            using (GZipStream compressedStream = new GZipStream(fileStream, CompressionMode.Decompress)) {
                XmlSerializer deserializer = new XmlSerializer(typeof(T));
                return deserializer.Deserialize(compressedStream) as T;
            }
        }
    }
} // class CatalogUtilities
} // namespace OTSCatalogs
