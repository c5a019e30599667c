namespace WelviZo.Classes
{
    /// <summary>
    /// Every member needs an entry in AlvanorDirectory's map, or GetPath throws for it.
    /// </summary>
    public enum AlvanorDirectories
    {
        AbgData,
        Apertures,
        BulkScatter,
        CadFiles,
        Coatings,
        Diffractive,
        Dll,
        Errors,
        GlassCatalog,
        GradientIndex,
        GridFiles,
        License,
        Objects,
        PolygonObjects,
        Profiles,
        Root,
        ScatterData,
        Scripts,
        Sources,
        SourceFiles,
        SurfaceScatter
    }
}
