namespace OTSCatalogs {
/// <summary>
/// One component catalog, stored gzip XML in a .zotc file by CatalogUtilities. Only what
/// CatalogUtilities needs: an XML-serialisable class with a parameterless constructor.
/// </summary>
public class OTSCatalog {
} // class OTSCatalog
} // namespace OTSCatalogs
