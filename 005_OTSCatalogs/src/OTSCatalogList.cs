using System.Collections.Generic;

namespace OTSCatalogs {
/// <summary>
/// The list of catalogs, stored gzip XML in a .zotcl file by CatalogUtilities. Entries holds the
/// catalog names; WriteCatalogList refuses a list without any.
/// </summary>
public class OTSCatalogList {
    public List<string> Entries { get; set; }
} // class OTSCatalogList
} // namespace OTSCatalogs
