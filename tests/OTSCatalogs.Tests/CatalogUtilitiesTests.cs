/*
 * Round-trips catalogs and catalog lists through CatalogUtilities inside a fresh temporary folder
 * for each test. TempDir makes a GUID-named directory, the test writes files named with the
 * library's extensions, reads them back and deletes the folder recursively. The tests check that
 * list files start with the gzip header, that an empty list is refused without touching an
 * existing file, and that ReadCatalogs picks out only catalog files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OTSCatalogs;
using Xunit;

public class CatalogUtilitiesTests
{
    static string TempDir()
    {
        // A new GUID per call keeps tests from seeing each other's files when they run in
        // parallel.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void CatalogAndListRoundTripThroughGzipFiles()
    {
        string dir = TempDir();
        string catalogFile = Path.Combine(dir, "a" + CatalogUtilities.CatalogFileExtension);
        string listFile = Path.Combine(dir, "all" + CatalogUtilities.CatalogListExtension);

        CatalogUtilities.WriteCatalog(new OTSCatalog(), catalogFile);
        CatalogUtilities.WriteCatalogList(new OTSCatalogList { Entries = new List<string> { "a", "b" } }, listFile);

        // Only the first two bytes are needed to recognise the compressed format.
        byte[] head = File.ReadAllBytes(listFile).Take(2).ToArray();
        // 0x1F 0x8B is the gzip magic number, so the list is written gzip-compressed.
        Assert.Equal(new byte[] { 0x1F, 0x8B }, head);
        Assert.NotNull(CatalogUtilities.ReadCatalog(catalogFile));
        Assert.Equal(new[] { "a", "b" }, CatalogUtilities.ReadCatalogList(listFile).Entries);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void EmptyListIsRefusedAndExistingFileKept()
    {
        string dir = TempDir();
        string listFile = Path.Combine(dir, "all" + CatalogUtilities.CatalogListExtension);
        CatalogUtilities.WriteCatalogList(new OTSCatalogList { Entries = new List<string> { "a" } }, listFile);

        // An empty Entries list throws ArgumentException.
        Assert.Throws<ArgumentException>(() => CatalogUtilities.WriteCatalogList(new OTSCatalogList { Entries = new List<string>() }, listFile));

        // The list written earlier still reads back as "a", so the refusal happens before the file
        // is overwritten.
        Assert.Equal(new[] { "a" }, CatalogUtilities.ReadCatalogList(listFile).Entries);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void ReadCatalogsReadsEachCatalogFileOfAFolderOnly()
    {
        string dir = TempDir();
        CatalogUtilities.WriteCatalog(new OTSCatalog(), Path.Combine(dir, "a" + CatalogUtilities.CatalogFileExtension));
        CatalogUtilities.WriteCatalog(new OTSCatalog(), Path.Combine(dir, "b" + CatalogUtilities.CatalogFileExtension));
        CatalogUtilities.WriteCatalogList(new OTSCatalogList { Entries = new List<string> { "a", "b" } }, Path.Combine(dir, "all" + CatalogUtilities.CatalogListExtension));
        // A non-catalog file in the same folder must be ignored.
        File.WriteAllText(Path.Combine(dir, "notes.txt"), "x");

        // Four files are present (two catalogs, one list, one text file); a count of 2 means only
        // the catalog extension is read.
        Assert.Equal(2, CatalogUtilities.ReadCatalogs(dir).Count());
        Directory.Delete(dir, true);
    }
}
