/*
 * Declares a COM-visible contract for preferences, system data and tool settings, made of dual
 * interfaces and integer-backed enums with no behavior of their own. Each type carries a fixed
 * Guid so that COM clients can bind to it by identity. Callers move through the model by reading
 * get-only properties, such as ISystemData.Fields, and then calling methods on the interface that
 * comes back. State the caller may read but not assign is exposed as get-only properties, and
 * where it can change at all, it changes through a dedicated method such as ChangeDataDirectory or
 * SetXPickup. Because the types are published to COM, their Guids, member order and enum numbers
 * are a binary contract that compiled clients depend on.
 */
namespace ZENRIZA.Preferences {
    /// <summary>
    /// As a dual interface, IPreferencesFolders can be called late-bound by name through IDispatch
    /// or early-bound through its vtable. The vtable slots follow declaration order, so inserting,
    /// removing or reordering members changes the layout that compiled clients were built against.
    /// The Guid must stay fixed for the same reason.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("CF2ABFEE-7CC6-48A1-914A-2E138497F56A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPreferencesFolders {
        /// <summary>
        /// Get-only, so a caller can read this directory but has no way to change it through this
        /// interface.
        /// </summary>
        string ProgramDirectory { get; }
        /// <summary>
        /// DataDirectory has no setter. The only member that accepts a new data directory is
        /// ChangeDataDirectory at the end of the interface, so callers must go through that method
        /// instead of assigning the property.
        /// </summary>
        string DataDirectory { get; }
        /// <summary>
        /// The remaining directory properties are read-write strings, and this contract places no
        /// constraint on their content, so any checking or normalizing of a path belongs to the
        /// implementing class.
        /// </summary>
        string LensDirectory { get; set; }
        string ObjectsDirectory { get; set; }
        string ZplDirectory { get; set; }
        string GlassDirectory { get; set; }
        string CoatingDirectory { get; set; }
        string PopDirectory { get; set; }
        string ImagesDirectory { get; set; }
        string SolidWorksDirectory { get; set; }
        string InventorDirectory { get; set; }
        string CreoDirectory { get; set; }
        string MatlabDirectory { get; set; }
        string ScatterDirectory { get; set; }
        string UndoDirectory { get; set; }
        string CreoInstallDirectory { get; set; }
        /// <summary>
        /// Returns nothing, so a caller can only observe the effect by reading DataDirectory
        /// afterwards.
        /// </summary>
        void ChangeDataDirectory(string newDirectory);
    }
    /// <summary>
    /// IPreferencesGeneral mixes plain properties with Get/Set method pairs. In the pairs, the
    /// setter returns a bool, which lets it report a result that a property assignment could not.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4E3C76E3-B365-4F05-816F-B1CD0215F2FD")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPreferencesGeneral {
        DateTimeType DateTimeFormat { get; set; }
        LanguageType Language { get; set; }
        /// <summary>
        /// Both file-encoding properties use the same EncodingType enum, and each can be set
        /// independently of the other.
        /// </summary>
        EncodingType ZENTATROFileEncoding { get; set; }
        EncodingType TXTFileEncoding { get; set; }
        bool UseSessionFiles { get; set; }
        bool IncludeCalculatedDataInSession { get; set; }
        bool IncludeToleranceDataInSession { get; set; }
        bool UpdateMostRecentlyUsedList { get; set; }
        string UserPreferences { get; set; }
        /// <summary>
        /// GPU use is read and written through this method pair rather than a property, and the
        /// setter's bool result should be checked by the caller.
        /// </summary>
        bool GetIsGPUEnabled();
        bool SetIsGPUEnabled(bool isEnabled);
        /// <summary>
        /// Obsolete without the error flag, so existing callers still compile, with a warning that
        /// points them to GetUseParasolid. The member stays declared so that every later member
        /// keeps its vtable slot.
        /// </summary>
        [System.Obsolete("Use GetUseParasolid instead")]
        bool GetUseACIS();
        /// <summary>
        /// Same treatment as GetUseACIS: the attribute warns and points to SetUseParasolid, and the
        /// declaration is kept so later slots do not shift.
        /// </summary>
        [System.Obsolete("Use SetUseParasolid instead")]
        bool SetUseACIS(bool use);
        /// <summary>
        /// Replacement pair for the obsolete UseACIS methods, with the same shape: a bool getter
        /// and a setter that returns bool.
        /// </summary>
        bool GetUseParasolid();
        bool SetUseParasolid(bool use);
    }
    /// <summary>
    /// The numbers are explicit and skip 2 and 3. A COM client that passes 2 therefore produces a
    /// LanguageType with no named member: Enum.IsDefined returns false for it and ToString prints
    /// the bare number. Chinese is the zero value, so it is what default(LanguageType) yields.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FBA52C56-6D54-46DF-A010-89934C36F34F")]
    public enum LanguageType {
        Chinese = 0,
        English = 1,
        Japanese = 4,
    }
    /// <summary>
    /// Contiguous values 0 to 2, with TextAbove as the zero value and so the default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4CA5697E-A1EE-4CDF-8FDA-C04171D7CB3B")]
    public enum ShowLineAsType {
        TextAbove = 0,
        FileName = 1,
        ConfigurationNumber = 2,
    }
}

namespace ZENRIZA.SystemData {
    /// <summary>
    /// Selected through ISDAdvancedData.FNumMethod. TracingRays is 0 and is therefore the value of
    /// an unassigned field of this type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D5B5088C-C726-4A7C-8FCB-9B04198EEDB2")]
    public enum FNumberComputationType {
        TracingRays = 0,
        PupilSizePosition = 1,
    }
    /// <summary>
    /// Names the columns of a field row for the solve and pickup methods on IField. Comment is 0,
    /// and each of the values 1 to 8 matches a numeric property of IField with the same name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A2F97C46-74DF-473E-9481-FAA807E19EBD")]
    public enum FieldColumn {
        Comment = 0,
        X = 1,
        Y = 2,
        Weight = 3,
        VDX = 4,
        VDY = 5,
        VCX = 6,
        VCY = 7,
        TAN = 8,
        /// <summary>
        /// VAN is an alias with the same value, 8, as TAN, so FieldColumn.VAN == FieldColumn.TAN is
        /// true and the two cannot be told apart at run time. ToString on 8 may return either name.
        /// A switch with case labels for both is a compile error because the labels duplicate.
        /// </summary>
        [System.Obsolete("Use TAN")]
        VAN = 8,
    }
    /// <summary>
    /// Read and written through IFields.Normalization. Radial is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A17FB7E8-87F5-43F0-AAA1-8FC85143F356")]
    public enum FieldNormalizationType {
        Radial = 0,
        Rectangular = 1,
    }
    /// <summary>
    /// Passed as the first argument of IFields.ApplyFieldWizard. Values run contiguously from 0 to
    /// 6.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9E8D27F5-8575-450A-8E89-A0B8BA362A30")]
    public enum FieldPattern {
        UniformY = 0,
        EqualAreaY = 1,
        UniformX = 2,
        EqualAreaX = 3,
        Grid = 4,
        UniformRadial = 5,
        EqualAreaRadial = 6,
    }
    /// <summary>
    /// Read through IFields.GetFieldType and written through SetFieldType or ConvertToFieldType.
    /// Angle is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("776B1A26-FB34-4606-A763-EE0B84F2A344")]
    public enum FieldType {
        Angle = 0,
        ObjectHeight = 1,
        ParaxialImageHeight = 2,
        RealImageHeight = 3,
        TheodoliteAngle = 4,
    }
    /// <summary>
    /// Chosen through ISDAdvancedData.HuygensIntegralMethod. Auto is 0 and so is the default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("953819C5-3D69-4F56-9CE4-317E085ED252")]
    public enum HuygensIntegralSettings {
        Auto = 0,
        Planar = 1,
        Spherical = 2,
    }
    /// <summary>
    /// One field row. IsActive and FieldNumber have no setters, so a field's number cannot be
    /// assigned here and can only be affected by collection operations on IFields such as
    /// InsertFieldAt or DeleteFieldAt.
    /// </summary>
    [System.Runtime.InteropServices.Guid("56AA7E6D-E7B6-4685-B720-576ADC466932")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IField {
        bool IsActive { get; }
        int FieldNumber { get; }
        double X { get; set; }
        double Y { get; set; }
        double Weight { get; set; }
        double VDX { get; set; }
        double VDY { get; set; }
        double VCX { get; set; }
        double VCY { get; set; }
        /// <summary>
        /// Still declared beside TAN, even though it is obsolete, so that TAN and every later
        /// member keep their vtable positions for compiled clients.
        /// </summary>
        [System.Obsolete("Use TAN instead")]
        double VAN { get; set; }
        double TAN { get; set; }
        string Comment { get; set; }
        /// <summary>
        /// XSolve is read-only. The X solve is changed by calling SetXPickup or SetXFixed, or the
        /// column-generic SetPickup and SetFixed with FieldColumn.X, and each of these returns a
        /// SolveStatus the caller should inspect.
        /// </summary>
        ZENRIZA.Editors.SolveType XSolve { get; }
        ZENRIZA.Editors.ISolveData GetXSolveData();
        /// <summary>
        /// fromField picks a source field by number and fromColumn a source column. scale and
        /// offset are plain doubles, and no range is stated in this contract.
        /// </summary>
        ZENRIZA.Editors.SolveStatus SetXPickup(int fromField, FieldColumn fromColumn, double scale, double offset);
        ZENRIZA.Editors.SolveStatus SetXFixed();
        /// <summary>
        /// Same read-only-plus-setters pattern as the X solve, applied to Y.
        /// </summary>
        ZENRIZA.Editors.SolveType YSolve { get; }
        ZENRIZA.Editors.ISolveData GetYSolveData();
        ZENRIZA.Editors.SolveStatus SetYPickup(int fromField, FieldColumn fromColumn, double scale, double offset);
        ZENRIZA.Editors.SolveStatus SetYFixed();
        /// <summary>
        /// These generic forms take the target column as a FieldColumn, so one set of methods can
        /// address any column, including X and Y, which also have dedicated methods.
        /// </summary>
        ZENRIZA.Editors.ISolveData GetSolveData(FieldColumn forColumn);
        ZENRIZA.Editors.SolveStatus SetPickup(FieldColumn forColumn, int fromField, FieldColumn fromColumn, double scale, double offset);
        ZENRIZA.Editors.SolveStatus SetFixed(FieldColumn forColumn);
        /// <summary>
        /// Added as the last member. Appending at the end is the one way to add to a dual interface
        /// without shifting the vtable slots of existing members.
        /// </summary>
        bool Ignore { get; set; }
    }
    /// <summary>
    /// The field collection. NumberOfFields is read-only, and the count changes only through the
    /// add, insert, remove and delete methods below. The base of the position and fieldNumber
    /// arguments is not stated in this contract.
    /// </summary>
    [System.Runtime.InteropServices.Guid("EE58E697-9A2A-49E5-8AF2-36269BDF170E")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFields {
        int NumberOfFields { get; }
        IField GetField(int position);
        /// <summary>
        /// Returns the newly created IField, so the caller can set further columns on it without
        /// looking it up again.
        /// </summary>
        IField AddField(double X, double Y, double Weight);
        bool RemoveField(int position);
        void SetVignetting();
        void ClearVignetting();
        /// <summary>
        /// Unlike Normalization, the field type is handled through a method pair. SetFieldType
        /// returns void, while ConvertToFieldType, at the end, returns an IMessage.
        /// </summary>
        FieldType GetFieldType();
        void SetFieldType(FieldType type);
        FieldNormalizationType Normalization { get; set; }
        /// <summary>
        /// Obsolete in favor of ApplyFieldWizard, which reports through an IMessage instead of a
        /// bool and takes separate counts and maxima for Y and X.
        /// </summary>
        [System.Obsolete("This method is deprecated - use ApplyFieldWizard instead")]
        bool MakeEqualAreaFields(int numberOfFields, double maximumField);
        /// <summary>
        /// startAt, overwrite and includePickups are passed as given. The caller reads the returned
        /// IMessage for the outcome.
        /// </summary>
        ZENRIZA.Analysis.IMessage ApplyFieldWizard(FieldPattern pattern, int numberOfYFields, double maxFieldY, int numberOfXFields, double maxFieldX, int startAt, bool overwrite, bool includePickups);
        IField InsertFieldAt(int fieldNumber);
        /// <summary>
        /// Deleting one field returns bool, whereas the range form below takes a start and a count
        /// and returns an int.
        /// </summary>
        bool DeleteFieldAt(int fieldNumber);
        int DeleteFieldsAt(int fieldNumber, int numberOfFields);
        int DeleteAllFields();
        ZENRIZA.Analysis.IMessage ConvertToFieldType(FieldType type);
    }
    /// <summary>
    /// Advanced system settings. Each enum-typed property uses an enum declared in this namespace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3FC64148-0E27-46B7-8101-D554D385D845")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDAdvancedData {
        ReferenceOPDSetting ReferenceOPD { get; set; }
        ParaxialRaysSetting ParaxialRays { get; set; }
        FNumberComputationType FNumMethod { get; set; }
        bool DontPrintCoordinateBreakData { get; set; }
        bool TurnOffThreading { get; set; }
        bool OPDModulo2PI { get; set; }
        /// <summary>
        /// Properties with similar names also exist on IPreferencesGeneral. Nothing in these
        /// interfaces ties the two sets together.
        /// </summary>
        bool IncludeCalculatedDataInSessionFile { get; set; }
        bool IncludeToleranceDataInSessionFile { get; set; }
        HuygensIntegralSettings HuygensIntegralMethod { get; set; }
    }
    /// <summary>
    /// ApertureType and ApertureValue are separate properties: the enum value and a single double
    /// are set independently.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("5ED309B8-E522-48CE-9481-521E00E71273")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDApertureData {
        AlvanorApertureType ApertureType { get; set; }
        double ApertureValue { get; set; }
        AlvanorApodizationType ApodizationType { get; set; }
        double ApodizationFactor { get; set; }
        /// <summary>
        /// Read-only flag: the caller can test whether ApodizationFactor is used but cannot set
        /// that here.
        /// </summary>
        bool ApodizationFactorIsUsed { get; }
        /// <summary>
        /// A margin and a percentage margin are both exposed as settable doubles, with no rule here
        /// linking them.
        /// </summary>
        double SemiDiameterMargin { get; set; }
        double SemiDiameterMarginPct { get; set; }
        /// <summary>
        /// Get-only. To change the selection, the caller invokes SetSelectedSurface or a Use method
        /// on the returned ISurfaceSelection instead of replacing the property.
        /// </summary>
        ISurfaceSelection GCRS { get; }
        bool TelecentricObjectSpace { get; set; }
        bool AFocalImageSpace { get; set; }
        bool IterateSolvesWhenUpdating { get; set; }
        bool FastSemiDiameters { get; set; }
        bool CheckGRINApertures { get; set; }
    }
    /// <summary>
    /// Temperature and Pressure are bare doubles, and this contract states no units or limits for
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FAABD3A3-C146-4723-A7B6-A93BA1D158A5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDEnvironmentData {
        bool AdjustIndexToEnvironment { get; set; }
        double Temperature { get; set; }
        double Pressure { get; set; }
    }
    /// <summary>
    /// Each Get method returns a string array of choices, and the matching property holds the
    /// single chosen name as a string. ReloadFiles takes no arguments and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FF41D6CA-DE03-43ED-BF29-4FC2B3E4EF57")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDFiles {
        string[] GetCoatingFiles();
        string CoatingFile { get; set; }
        string[] GetScatterProfiles();
        string ScatterProfile { get; set; }
        string[] GetABgDataFiles();
        string ABgDataFile { get; set; }
        string[] GetGradiumProfiles();
        string GradiumProfile { get; set; }
        void ReloadFiles();
    }
    /// <summary>
    /// Catalogs are identified by string name. IsCatalogInUse, AddCatalog and RemoveCatalog each
    /// return a bool for the caller to check.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3543D3F3-16ED-4B9A-B033-9CDD7FC95554")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDMaterialCatalogData {
        string[] GetCatalogsInUse();
        string[] GetAvailableCatalogs();
        string[] GetMaterialsInCatalog(string catalog);
        bool IsCatalogInUse(string catalog);
        bool RemoveCatalog(string catalog);
        bool AddCatalog(string catalog);
    }
    [System.Runtime.InteropServices.Guid("7BB031C2-82A1-478F-AE4E-5CB0C332710F")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDNamedFilters {
        string NamedFilters { get; set; }
    }
    /// <summary>
    /// Integer limits and double thresholds for non-sequential work. No ranges are enforced at this
    /// level.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9855725C-3492-4050-A229-48E3D5327B3F")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDNonSeqData {
        int MaximumIntersectionsPerRay { get; set; }
        int MaximumSegmentsPerRay { get; set; }
        int MaximumNestedTouchingObjects { get; set; }
        int MaximumSourceFileRaysInMemory { get; set; }
        double MinimumRelativeRayIntensity { get; set; }
        double MinimumAbsoluteRayIntensity { get; set; }
        double GlueDistanceInLensUnits { get; set; }
        double MissedRayDrawDistanceInLensUnits { get; set; }
        bool SimpleRaySplitting { get; set; }
        bool RetraceSourceRaysUponFileOpen { get; set; }
    }
    /// <summary>
    /// Jx, Jy, XPhase and YPhase are independent doubles next to the Unpolarized flag and the
    /// Method enum.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3D86558B-38C6-44E2-9D8A-A4A6AA52850E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDPolarizationData {
        bool ConvertThinFilmPhaseToRayEquivalent { get; set; }
        bool Unpolarized { get; set; }
        double Jx { get; set; }
        double Jy { get; set; }
        double XPhase { get; set; }
        double YPhase { get; set; }
        PolarizationMethod Method { get; set; }
    }
    /// <summary>
    /// RayAiming selects the method. The remaining flags and the pupil shift and compression
    /// doubles are set independently of it in this contract.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("61D96BC4-158B-41D8-8CDC-95068A3E9E57")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDRayAimingData {
        RayAimingMethod RayAiming { get; set; }
        bool UseRayAimingCache { get; set; }
        bool UseRobustRayAiming { get; set; }
        bool ScalePupilShiftFactorsByField { get; set; }
        bool AutomaticallyCalculatePupilShiftsIsChecked { get; set; }
        bool UseEnhancedRayAiming { get; set; }
        bool UseAdvancedConvergence { get; set; }
        bool UseFallBackSearchDuringCacheSetup { get; set; }
        double PupilShiftX { get; set; }
        double PupilShiftY { get; set; }
        double PupilShiftZ { get; set; }
        double PupilCompressX { get; set; }
        double PupilCompressY { get; set; }
        int NumStepsCacheSetup { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("731B798F-1126-45FB-890E-632ABED92BC6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDTitleNotes {
        string Title { get; set; }
        string Notes { get; set; }
        string Author { get; set; }
    }
    /// <summary>
    /// The two AlvanorUnitPrefix properties are separate, so the source prefix and the analysis
    /// prefix can differ.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8DEC3467-C25E-4E82-8A95-6A6BE7592DCC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISDUnitsData {
        AlvanorSystemUnits LensUnits { get; set; }
        AlvanorUnitPrefix SourceUnitPrefix { get; set; }
        AlvanorSourceUnits SourceUnits { get; set; }
        AlvanorUnitPrefix AnalysisUnitPrefix { get; set; }
        AlvanorAnalysisUnits AnalysisUnits { get; set; }
        AlvanorAfocalModeUnits AfocalModeUnits { get; set; }
        AlvanorMTFUnits MTFUnits { get; set; }
    }
    /// <summary>
    /// The bounds, image surface and stop surface are read-only. The selection is read through
    /// GetSelectedSurface and changed through SetSelectedSurface, which returns bool, or through
    /// the three Use methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3E7ED240-5AA3-42C6-B6D9-3FB8B4BF822D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceSelection {
        int FirstAllowedSurface { get; }
        int LastAllowedSurface { get; }
        int ImageSurface { get; }
        int StopSurface { get; }
        int GetSelectedSurface();
        bool SetSelectedSurface(int Surface);
        bool UseObjectSurface();
        bool UseStopSurface();
        bool UseImageSurface();
    }
    /// <summary>
    /// Root of the system-data tree. All thirteen properties are get-only and return
    /// sub-interfaces, so callers navigate down to them but never replace one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("038F1C7D-A0D5-407D-B0A8-4EF52B8E7992")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemData {
        ISDApertureData Aperture { get; }
        IWavelengths Wavelengths { get; }
        IFields Fields { get; }
        ISDEnvironmentData Environment { get; }
        ISDPolarizationData Polarization { get; }
        ISDAdvancedData Advanced { get; }
        ISDRayAimingData RayAiming { get; }
        ISDMaterialCatalogData MaterialCatalogs { get; }
        ISDTitleNotes TitleNotes { get; }
        ISDFiles Files { get; }
        ISDUnitsData Units { get; }
        ISDNonSeqData NonSequentialData { get; }
        ISDNamedFilters NamedFiltersData { get; }
    }
    /// <summary>
    /// WavelengthNumber, IsActive and IsPrimary are read-only. The primary wavelength is changed by
    /// calling MakePrimary on the wavelength that should become primary.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DC212171-DBF3-42EC-A727-B70D2677D611")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IWavelength {
        int WavelengthNumber { get; }
        bool IsActive { get; }
        bool IsPrimary { get; }
        double Wavelength { get; set; }
        double Weight { get; set; }
        void MakePrimary();
    }
    /// <summary>
    /// The wavelength collection. SelectWavelengthPreset and GaussianQuadrature each return a bool
    /// instead of throwing through this contract.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8B8C12B1-F85D-4F3A-B309-80C60AFD48AA")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IWavelengths {
        int NumberOfWavelengths { get; }
        IWavelength GetWavelength(int position);
        IWavelength AddWavelength(double Wavelength, double Weight);
        bool RemoveWavelength(int position);
        bool SelectWavelengthPreset(WavelengthPreset preset);
        bool GaussianQuadrature(double minWave, double maxWave, QuadratureSteps numSteps);
    }
    /// <summary>
    /// Used by ISDAdvancedData.ParaxialRays. ConsiderCoordinateBreaks is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7F8F44BF-08E5-4794-8396-D64C5429A741")]
    public enum ParaxialRaysSetting {
        ConsiderCoordinateBreaks = 0,
        IgnoreCoordinateBreaks = 1,
    }
    /// <summary>
    /// Used by ISDPolarizationData.Method. XAxisMethod is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("788D255F-6050-45F0-9305-617AF47D00CD")]
    public enum PolarizationMethod {
        XAxisMethod = 0,
        YAxisMethod = 1,
        ZAxisMethod = 2,
    }
    /// <summary>
    /// The numeric value is not the number in the name. Sn has the value n/2 - 1, so S2 is 0, S8 is
    /// 3 and S12 is 5. A COM client that passes 8 expecting S8 gets a value with no named member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("288DEACD-044A-400B-B254-7584E143A260")]
    public enum QuadratureSteps {
        S2 = 0,
        S4 = 1,
        S6 = 2,
        S8 = 3,
        S10 = 4,
        S12 = 5,
    }
    /// <summary>
    /// RayAimingMethod uses Off as its zero value, so an unassigned value means Off.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("224BD957-3C13-4538-A18D-1DB94C61A6A2")]
    public enum RayAimingMethod {
        Off = 0,
        Paraxial = 1,
        Real = 2,
    }
    /// <summary>
    /// Absolute and Absolute2 are distinct values, 0 and 3, not aliases as FieldColumn.VAN and TAN
    /// are.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E993CDE2-3DF3-4D62-B58F-30A26D5D0119")]
    public enum ReferenceOPDSetting {
        Absolute = 0,
        Infinity = 1,
        ExitPupil = 2,
        Absolute2 = 3,
    }
    /// <summary>
    /// Twenty-eight presets numbered contiguously from 0 to 27, passed to
    /// IWavelengths.SelectWavelengthPreset.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("121F812D-CB57-4AAE-A57A-9F080412BFC0")]
    public enum WavelengthPreset {
        FdC_Visible = 0,
        Photopic_Bright = 1,
        Scotopic_Dark = 2,
        HeNe_0p6328 = 3,
        HeNe_0p5438 = 4,
        Argon_0p4880 = 5,
        Argon_0p5145 = 6,
        NDYAG_1p0641 = 7,
        NDGlass_1p054 = 8,
        CO2_10p60 = 9,
        CrLiSAF_0p840 = 10,
        TiAl203_0p760 = 11,
        Ruby_0p6943 = 12,
        HeCadmium_0p4416 = 13,
        HeCadmium_0p3536 = 14,
        HeCadmium_0p3250 = 15,
        t_1p014 = 16,
        r_0p707 = 17,
        C_0p656 = 18,
        d_0p587 = 19,
        F_0p486 = 20,
        g_0p436 = 21,
        i_0p365 = 22,
        Fp_0p365 = 23,
        e_0p54607 = 24,
        Cp_0p6438469 = 25,
        FpeCp_Visible = 26,
        THz_193p10 = 27,
    }
    /// <summary>
    /// Used by ISDUnitsData.AfocalModeUnits. Microradians is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A8505FB6-404C-4C3F-85BD-9C8FC28DB153")]
    public enum AlvanorAfocalModeUnits {
        Microradians = 0,
        Milliradians = 1,
        Radians = 2,
        ArcSeconds = 3,
        ArcMinutes = 4,
        Degrees = 5,
    }
    /// <summary>
    /// Used by ISDUnitsData.AnalysisUnits. The member names, including their mixed case, are part
    /// of the COM surface as declared.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("571D57C6-62EA-411D-AD66-8CE2D140ADCF")]
    public enum AlvanorAnalysisUnits {
        WattsPerMMSq = 0,
        WattsPerCMSq = 1,
        WattsPerinSq = 2,
        WattsPerMSq = 3,
        WattsPerftSq = 4,
    }
    /// <summary>
    /// ISDApertureData pairs this type with the single double ApertureValue.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("6B6A550B-6E46-4ABA-8808-ABC7F7B4B21F")]
    public enum AlvanorApertureType {
        EntrancePupilDiameter = 0,
        ImageSpaceFNum = 1,
        ObjectSpaceNA = 2,
        FloatByStopSize = 3,
        ParaxialWorkingFNum = 4,
        ObjectConeAngle = 5,
    }
    /// <summary>
    /// Used by ISDApertureData.ApodizationType. Uniform is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4B708235-89A5-4454-A623-30407587BE8F")]
    public enum AlvanorApodizationType {
        Uniform = 0,
        Gaussian = 1,
        CosineCubed = 2,
    }
    /// <summary>
    /// Used by ISDUnitsData.MTFUnits.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2FF52760-7CF4-4CD3-929D-E6DF5A900094")]
    public enum AlvanorMTFUnits {
        CyclesPerMillimeter = 0,
        CyclesPerMilliradian = 1,
    }
    /// <summary>
    /// Used by ISDUnitsData.SourceUnits together with the separate SourceUnitPrefix.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B09F226B-903B-4717-A667-30A67DED63DD")]
    public enum AlvanorSourceUnits {
        Watts = 0,
        Lumens = 1,
        Joules = 2,
    }
    /// <summary>
    /// Used by ISDUnitsData.LensUnits. Millimeters is the zero default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("DA8732C1-4A73-4A8B-9561-ECE9984FB5F9")]
    public enum AlvanorSystemUnits {
        Millimeters = 0,
        Centimeters = 1,
        Inches = 2,
        Meters = 3,
    }
    /// <summary>
    /// None is 5, not 0, so default(AlvanorUnitPrefix) and any unassigned field of this type is
    /// Femto. Code that wants no prefix must set None explicitly. The numbers rise in the same
    /// order as the names, so &lt; and &gt; follow that ordering.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("73923DE5-F257-4C53-A522-AE13C42CC1AD")]
    public enum AlvanorUnitPrefix {
        Femto = 0,
        Pico = 1,
        Nano = 2,
        Micro = 3,
        Milli = 4,
        None = 5,
        Kilo = 6,
        Mega = 7,
        Giga = 8,
        Tera = 9,
    }
}

namespace ZENRIZA.Tools {
    /// <summary>
    /// Values run contiguously from Chief at 0 to List at 7.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("0BE5FBB2-54A6-45B6-AE88-417E230F74DD")]
    public enum CriticalRayType {
        Chief = 0,
        Marginal = 1,
        Grid = 2,
        Ring = 3,
        Y_Fan = 4,
        X_Fan = 5,
        XY_Fan = 6,
        List = 7,
    }
    /// <summary>
    /// OnPremise is the zero value and so the default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4F13590C-46B1-45B2-85DD-29F452114868")]
    public enum HPCEnvironments {
        OnPremise = 0,
        AWSKubernetes = 1,
        AzureKubernetes = 2,
    }
    /// <summary>
    /// The member named Default is also the zero value, so default(HPCNodeSize) gives Default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9D48486B-6A56-4E70-82E3-C25340373EB1")]
    public enum HPCNodeSize {
        Default = 0,
        Tiny = 1,
        Small = 2,
        Medium = 3,
        Large = 4,
        XLarge = 5,
    }
    /// <summary>
    /// NotRunning is 0 and so the default. The numbers rise through the listed states, but an enum
    /// enforces no order of transitions between them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("20AFACCC-E067-4AEF-AB6B-01A7E1396293")]
    public enum HPCRunState {
        NotRunning = 0,
        Initializing = 1,
        ClusterAllocating = 2,
        UploadingData = 3,
        Queued = 4,
        RunStarting = 5,
        WaitingForResults = 6,
        Complete = 7,
    }
    /// <summary>
    /// Extends ISystemTool. In a dual interface the base members occupy the vtable slots ahead of
    /// the ones declared here.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DBA8CEFE-572F-4B3A-A3D8-90DB538B3BDC")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IConvertToNSCGroup : ISystemTool {
        /// <summary>
        /// FirstSurface and LastSurface are independent settable ints, and nothing here requires
        /// FirstSurface to be no greater than LastSurface.
        /// </summary>
        int FirstSurface { get; set; }
        int LastSurface { get; set; }
        bool IgnoreErrors { get; set; }
        bool ConvertFileToNSC { get; set; }
        bool CreateSourcesAndDetectors { get; set; }
        bool ConvertToGlobalCoordinates { get; set; }
        bool ConvertStopToNSCAperture { get; set; }
        double StopMechanicalHalfWidth { get; set; }
        double OverfillFactor { get; set; }
        /// <summary>
        /// Read-only results that the caller can inspect but not assign.
        /// </summary>
        int StopObjectNumber { get; }
        int StopObjectFace { get; }
    }
    /// <summary>
    /// Also extends ISystemTool, so its members follow the base interface's slots.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FB5D6D75-661B-498F-9474-D9690057EF16")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICriticalRaysetGenerator : ISystemTool {
        RayPatternOption RayPattern { get; set; }
        int NumRays { get; set; }
        /// <summary>
        /// The misspelling is part of the member name, and callers must use it as written. This
        /// value is read-only, while EffectiveInputDistance below can be set, and the contract does
        /// not check one against the other.
        /// </summary>
        double MinimumEfectiveInputDistance { get; }
        double EffectiveInputDistance { get; set; }
        bool UseAllFields { get; set; }
        bool UseAllWavelengths { get; set; }
        /// <summary>
        /// Write-only properties: a caller can assign a filename but cannot read it back through
        /// this interface.
        /// </summary>
        string ReadRaysFromFilename { set; }
        string SaveCriticalRaysFilename { set; }
        double RayScale { get; set; }
    }
    /// <summary>
    /// Extends ISystemTool. DecimalPrecision is an int set independently of the
    /// UsePrecisionRounding flag.
    /// </summary>
    [System.Runtime.InteropServices.Guid("422DDC8A-D2F6-408C-AB1B-8126CA30A8C1")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IDesignLockdown : ISystemTool {
        int DecimalPrecision { get; set; }
        bool ExcludePickups { get; set; }
        bool UsePrecisionRounding { get; set; }
        bool FixModelGlasses { get; set; }
        bool ConvertSDToMaxApertures { get; set; }
    }
    /// <summary>
    /// Export settings that extend ISystemTool. Sensor width and height are doubles, and sample and
    /// ray counts are ints, with no ranges given here.
    /// </summary>
    [System.Runtime.InteropServices.Guid("258C4473-4BB0-4930-AFE6-C184B0709370")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IExportToSpeosLensSystem : ISystemTool {
        double SensorWidth { get; set; }
        double SensorHeight { get; set; }
        bool SkipSystemReversal { get; set; }
        int SamplePoints { get; set; }
        int NumberOfRays { get; set; }
        /// <summary>
        /// Configuration is a plain int, and its valid range is not stated in this contract.
        /// </summary>
        int Configuration { get; set; }
        bool SaveDistortion { get; set; }
        bool SaveVariableEntrancePupilPosition { get; set; }
        bool SaveSharpnessLosses { get; set; }
        bool SaveDepthOfField { get; set; }
        bool SaveResolution { get; set; }
        /// <summary>
        /// The only string setting on this interface, and unlike the critical-rayset filenames it
        /// can be both read and written.
        /// </summary>
        string OPTDistortionFilename { get; set; }
    }
}
