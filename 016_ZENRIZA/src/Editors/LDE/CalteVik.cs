/*
 * Declares the COM-visible dual interfaces through which callers read and edit a surface's
 * parameters, plus its aperture and temperature-fit settings. Every surface variant extends
 * ISurface, which supplies its type, row, validity and id. Each variant then adds, for each
 * parameter, an IEditorCell accessor paired with a typed value property. Indexed parameters use
 * Get/Set method pairs that take a term, order or zone number. Aperture variants all extend
 * ISurfaceApertureType, which in turn returns each variant through its own typed property.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    /// <summary>
    /// Exposes the temperature fit of one surface. Each member here, and in every interface below,
    /// sits in a fixed slot of the dual interface's vtable. Reordering, inserting or removing
    /// members therefore changes the layout that early-bound COM clients compiled against this Guid
    /// expect, so new members belong at the end or in a new interface with a new Guid.
    /// </summary>
    [ComVisible(true)]
    [Guid("65E19621-298B-4EBA-B7BA-F899D78AB7E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISTAR_TemperaturesFits
    {
        int SurfaceNumber { get; }
        void ApplyTemperatures();
        void RemoveTemperatures();
        bool IsTemperatureProfileEnabled { get; }
        ISTAR_FEAFitSettings Settings { get; }
        ISTAR_FEAFitResults FitResultsIndex { get; }
        /// <summary>
        /// Both methods take one point as three doubles and return one value: the fitted index or
        /// the fitted temperature at that point.
        /// </summary>
        double GetFittedIndex(double X, double Y, double Z);
        double GetFittedTemperature(double X, double Y, double Z);
        /// <summary>
        /// Samples a grid. num_X_pts, num_Y_pts and num_Z_pts give the point count along each axis,
        /// and the two edge triples give opposite corners of the sampled box. The returned array of
        /// interface pointers crosses COM as a SAFEARRAY.
        /// </summary>
        ISTAR_PointWithTemperatureAndIndex[] MeshFittedIndexSafe(
            int num_X_pts,
            int num_Y_pts,
            int num_Z_pts,
            double X1_edge,
            double Y1_edge,
            double Z1_edge,
            double X2_edge,
            double Y2_edge,
            double Z2_edge);
        /// <summary>
        /// Takes the query points as three separate arrays of doubles rather than as point objects,
        /// so a late-bound client passes three plain SAFEARRAYs of doubles.
        /// </summary>
        ISTAR_PointWithTemperatureAndIndex[] ListFittedIndexSafe(
            double[] xCoor,
            double[] yCoor,
            double[] zCoor);
        /// <summary>
        /// GRINStep is the only writable value in this interface; every other change goes through
        /// the methods ApplyTemperatures, RemoveTemperatures and Refit.
        /// </summary>
        double GRINStep { get; set; }
        void Refit();
    }

    /// <summary>
    /// Base of every surface interface below. When exported to COM, a .NET interface does not carry
    /// its base interface's members. A COM client holding a derived surface interface must
    /// therefore query for ISurface itself to read Type, Row, IsValid or Id, while .NET callers see
    /// them directly.
    /// </summary>
    [ComVisible(true)]
    [Guid("33C05440-FBEF-4EFB-8E0D-D1123F200D4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurface
    {
        SurfaceType Type { get; }
        ILDERow Row { get; }
        bool IsValid { get; }
        /// <summary>
        /// Id is a 64-bit long, which COM clients receive as an eight-byte integer; a client
        /// limited to 32-bit integers needs a conversion to hold it.
        /// </summary>
        long Id { get; }
    }

    /// <summary>
    /// Pairs each parameter with two members: the Cell property returns its IEditorCell, and the
    /// plain double property reads or writes its value. Four letters, A to D, along x and again
    /// along y give eight parameters and sixteen members.
    /// </summary>
    [ComVisible(true)]
    [Guid("735BC140-2235-47E0-B96E-BBFCB244754A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceABCD : ISurface
    {
        IEditorCell AxCell { get; }
        IEditorCell BxCell { get; }
        IEditorCell CxCell { get; }
        IEditorCell DxCell { get; }
        IEditorCell AyCell { get; }
        IEditorCell ByCell { get; }
        IEditorCell CyCell { get; }
        IEditorCell DyCell { get; }
        double Ax { get; set; }
        double Bx { get; set; }
        double Cx { get; set; }
        double Dx { get; set; }
        double Ay { get; set; }
        double By { get; set; }
        double Cy { get; set; }
        double Dy { get; set; }
    }

    /// <summary>
    /// C# cannot declare named indexed properties, so each indexed coefficient is a trio: a Cell
    /// method plus Get and Set methods, all taking the same n. Four families share this shape: An,
    /// Pn, Bn and Cn.
    /// </summary>
    [ComVisible(true)]
    [Guid("1468C9E7-0CF7-4BF8-8AD4-7A7BF86C6254")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceAPBC : ISurface
    {
        IEditorCell AnCell(int n);
        IEditorCell PnCell(int n);
        IEditorCell BnCell(int n);
        IEditorCell CnCell(int n);
        double GetAn(int n);
        void SetAn(int n, double Value);
        double GetPn(int n);
        void SetPn(int n, double Value);
        double GetBn(int n);
        void SetBn(int n, double Value);
        double GetCn(int n);
        void SetCn(int n, double Value);
    }

    /// <summary>
    /// Adds Zernike terms on top of ISurfaceNthEvenOrderTerms; GetZernikeTermCell and the
    /// Get/SetZernikeTerm pair all take termN. Extrapolate is declared as an int, not a bool, so
    /// through COM it can carry more than two values.
    /// </summary>
    [ComVisible(true)]
    [Guid("AAE74124-AE40-4BBD-8AD5-4BBBE212412C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceAnnularZernikeSag : ISurfaceNthEvenOrderTerms, ISurface
    {
        IEditorCell ExtrapolateCell { get; }
        IEditorCell ObscurationCell { get; }
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell NormRadiusCell { get; }
        IEditorCell GetZernikeTermCell(int termN);
        int Extrapolate { get; set; }
        double Obscuration { get; set; }
        int NumberOfTerms { get; set; }
        double NormRadius { get; set; }
        double GetZernikeTerm(int termN);
        void SetZernikeTerm(int termN, double Value);
    }

    /// <summary>
    /// ISurfaceApertureType returns this one interface for both its circular aperture and its
    /// circular obscuration properties, so a single shape serves both cases. MinimumRadius and
    /// MaximumRadius are separate settable doubles, and nothing declared here ties one to the
    /// other.
    /// </summary>
    [ComVisible(true)]
    [Guid("CCAAE35D-AE2A-4964-AD2B-50627010F8C8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceApertureCircular : ISurfaceApertureType
    {
        double MinimumRadius { get; set; }
        double MaximumRadius { get; set; }
        double ApertureXDecenter { get; set; }
        double ApertureYDecenter { get; set; }
    }

    /// <summary>
    /// Declares the same four members, with the same names and types, as
    /// ISurfaceApertureRectangular. The two are still distinct COM interfaces with their own Guids,
    /// so a client cannot cast one to the other.
    /// </summary>
    [ComVisible(true)]
    [Guid("AF23ADF0-E641-43AF-B054-A27DD333F357")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceApertureElliptical : ISurfaceApertureType
    {
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double ApertureXDecenter { get; set; }
        double ApertureYDecenter { get; set; }
    }

    /// <summary>
    /// Shares its member list with ISurfaceApertureElliptical but has its own Guid.
    /// ISurfaceApertureType returns it for both the rectangular aperture and the rectangular
    /// obscuration.
    /// </summary>
    [ComVisible(true)]
    [Guid("E4ECE7A6-63CB-474B-854D-51C168845EA2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceApertureRectangular : ISurfaceApertureType
    {
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double ApertureXDecenter { get; set; }
        double ApertureYDecenter { get; set; }
    }

    /// <summary>
    /// Spider is returned by ISurfaceApertureType through a single property, with no separate
    /// obscuration property. NumberOfArms is an int and WidthOfArms is a double.
    /// </summary>
    [ComVisible(true)]
    [Guid("8BE6C8AA-543B-4B54-B33F-7B27B49668E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceApertureSpider : ISurfaceApertureType
    {
        double WidthOfArms { get; set; }
        int NumberOfArms { get; set; }
        double ApertureXDecenter { get; set; }
        double ApertureYDecenter { get; set; }
    }

    /// <summary>
    /// Root of the aperture variants. Type reports which variant applies, and each _S_ property
    /// returns a typed view. Every variant extends this interface, so any one view can reach all
    /// the others through these properties. Circular, rectangular, elliptical and user shapes each
    /// appear twice, once as aperture and once as obscuration, through the same interface type.
    /// </summary>
    [ComVisible(true)]
    [Guid("22C145FF-5289-4675-859E-7E182A342965")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceApertureType
    {
        SurfaceApertureTypes Type { get; }
        bool IsReadOnly { get; }
        ISurfaceApertureNone _S_None { get; }
        ISurfaceApertureCircular _S_CircularAperture { get; }
        ISurfaceApertureCircular _S_CircularObscuration { get; }
        ISurfaceApertureSpider _S_Spider { get; }
        ISurfaceApertureRectangular _S_RectangularAperture { get; }
        ISurfaceApertureRectangular _S_RectangularObscuration { get; }
        ISurfaceApertureElliptical _S_EllipticalAperture { get; }
        ISurfaceApertureElliptical _S_EllipticalObscuration { get; }
        ISurfaceApertureUser _S_UserAperture { get; }
        ISurfaceApertureUser _S_UserObscuration { get; }
        ISurfaceApertureFloating _S_FloatingAperture { get; }
    }

    /// <summary>
    /// ApertureFile holds a file name as a string. GetAvailableFiles returns names as a string
    /// array, which crosses COM as a SAFEARRAY of BSTRs.
    /// </summary>
    [ComVisible(true)]
    [Guid("A6E2842E-5ACE-4E68-B475-C00BCA74F1E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceApertureUser : ISurfaceApertureType
    {
        double UDASCale { get; set; }
        double ApertureXDecenter { get; set; }
        double ApertureYDecenter { get; set; }
        string ApertureFile { get; set; }
        string[] GetAvailableFiles();
    }

    /// <summary>
    /// Seven parameters, each exposed as a Cell plus a value. IsAbsolute is a bool, which dual
    /// interfaces marshal as VARIANT_BOOL; the other six are doubles.
    /// </summary>
    [ComVisible(true)]
    [Guid("71430E2E-4C44-4116-A412-4F31BC6D3889")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceAtmospheric : ISurface
    {
        IEditorCell ZenithCell { get; }
        IEditorCell HeightCell { get; }
        IEditorCell TemperatureCell { get; }
        IEditorCell PressureCell { get; }
        IEditorCell HumidityCell { get; }
        IEditorCell LatitudeCell { get; }
        IEditorCell IsAbsoluteCell { get; }
        double Zenith { get; set; }
        double Height { get; set; }
        double Temperature { get; set; }
        double Pressure { get; set; }
        double Humidity { get; set; }
        double Latitude { get; set; }
        bool IsAbsolute { get; set; }
    }

    /// <summary>
    /// Adds only the x-direction radius and conic, each as a Cell plus a double value.
    /// </summary>
    [ComVisible(true)]
    [Guid("FADA3847-9FD9-4C02-8A6A-3AF139E5A4E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBiconic : ISurface
    {
        IEditorCell XRadiusCell { get; }
        IEditorCell XConicCell { get; }
        double XRadius { get; set; }
        double XConic { get; set; }
    }

    /// <summary>
    /// Combines XRadius and XConic with three indexed families, Xn, Yn and Zn. Each family has a
    /// GetCell method and Get and Set methods, all taking n. NumberOfTerms and NormRadius are
    /// scalars alongside them.
    /// </summary>
    [ComVisible(true)]
    [Guid("17A514FC-ACEA-4B5A-8EC9-C61119437B6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBiconicZernike : ISurface
    {
        IEditorCell ExtrapolateCell { get; }
        IEditorCell XRadiusCell { get; }
        IEditorCell XConicCell { get; }
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell NormRadiusCell { get; }
        int Extrapolate { get; set; }
        double XRadius { get; set; }
        double XConic { get; set; }
        int NumberOfTerms { get; set; }
        double NormRadius { get; set; }
        IEditorCell GetCellXn(int n);
        IEditorCell GetCellYn(int n);
        IEditorCell GetCellZn(int n);
        double GetXn(int n);
        double GetYn(int n);
        double GetZn(int n);
        void SetXn(int n, double v);
        void SetYn(int n, double v);
        void SetZn(int n, double v);
    }

    /// <summary>
    /// Gets its polynomial and even-order term members from its two bases. Its own members are
    /// three scalars, each exposed as a Cell plus a value.
    /// </summary>
    [ComVisible(true)]
    [Guid("6705DCAE-ED22-44F5-8349-F18B5EF13C85")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBinary1 : ISurfaceXYPolynomial, ISurface, ISurfaceNthEvenOrderTerms
    {
        IEditorCell DiffractOrderCell { get; }
        IEditorCell IsAbsoluteCell { get; }
        IEditorCell NormRadiusCell { get; }
        double DiffractOrder { get; set; }
        bool IsAbsolute { get; set; }
        double NormRadius { get; set; }
    }

    /// <summary>
    /// ISurfaceCoeff_P_NthEvenPower already extends ISurface, so naming ISurface again adds no
    /// members. The only members declared here are DiffractOrder and NormRadius with their cells.
    /// </summary>
    [ComVisible(true)]
    [Guid("88A297A5-206C-4C82-94E0-A572DE1D40ED")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBinary2 : ISurfaceCoeff_P_NthEvenPower, ISurface, ISurfaceNthEvenOrderTerms
    {
        IEditorCell DiffractOrderCell { get; }
        IEditorCell NormRadiusCell { get; }
        double DiffractOrder { get; set; }
        double NormRadius { get; set; }
    }

    /// <summary>
    /// Eight parameters, each exposed as a Cell plus a value; seven are doubles and Break is a
    /// bool.
    /// </summary>
    [ComVisible(true)]
    [Guid("C0EE1B60-5999-4E1F-9410-BB67946661A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBinary3 : ISurface
    {
        IEditorCell R2Cell { get; }
        IEditorCell K2Cell { get; }
        IEditorCell A1Cell { get; }
        IEditorCell A2Cell { get; }
        IEditorCell M1Cell { get; }
        IEditorCell M2Cell { get; }
        IEditorCell SinDeltaZeroCell { get; }
        IEditorCell BreakCell { get; }
        double R2 { get; set; }
        double K2 { get; set; }
        double A1 { get; set; }
        double A2 { get; set; }
        double M1 { get; set; }
        double M2 { get; set; }
        double SinDeltaZero { get; set; }
        bool Break { get; set; }
    }

    /// <summary>
    /// Per-zone scalars take zoneN. The asphere and phase families take zoneN first and then a term
    /// index n, so a coefficient is addressed by zone and then term. The three counts are settable
    /// ints alongside these.
    /// </summary>
    [ComVisible(true)]
    [Guid("5FA944ED-1A9D-414C-B59C-E6D401DD825C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBinary4 : ISurface
    {
        IEditorCell NumberOfRadialZonesCell { get; }
        IEditorCell NumberOfAsphericTermsCell { get; }
        IEditorCell NumberOfPhaseTermsCell { get; }
        IEditorCell SineDeltaZeroCell { get; }
        IEditorCell RadialApertureInZoneCell(int zoneN);
        IEditorCell RadiusInZoneCell(int zoneN);
        IEditorCell ConicInZoneCell(int zoneN);
        IEditorCell OrderInZoneCell(int zoneN);
        IEditorCell AsphereInZone_P_NthEvenPowerCell(int zoneN, int n);
        IEditorCell PhaseInZone_P_NthEvenPowerCell(int zoneN, int n);
        int NumberOfRadialZones { get; set; }
        int NumberOfAsphericTerms { get; set; }
        int NumberOfPhaseTerms { get; set; }
        double SineDeltaZero { get; set; }
        double GetRadialApertureInZone(int zoneN);
        void SetRadialApertureInZone(int zoneN, double Value);
        double GetRadiusInZone(int zoneN);
        void SetRadiusInZone(int zoneN, double Value);
        double GetConicInZone(int zoneN);
        void SetConicInZone(int zoneN, double Value);
        double GetOrderInZone(int zoneN);
        void SetOrderInZone(int zoneN, double Value);
        double GetAsphereInZone_P_NthEvenPower(int zoneN, int n);
        void SetAsphereInZone_P_NthEvenPower(int zoneN, int n, double Value);
        double GetPhaseInZone_P_NthEvenPower(int zoneN, int n);
        void SetPhaseInZone_P_NthEvenPower(int zoneN, int n, double Value);
    }

    /// <summary>
    /// Most parameters follow the Cell plus value pattern. The indexed ones take n, and the Cmn
    /// family takes two indexes.
    /// </summary>
    [ComVisible(true)]
    [Guid("F8BBB68A-6313-49D2-AC10-6846EABFA580")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBirefringentIn : ISurface
    {
        IEditorCell DrawAxisCell { get; }
        IEditorCell ModeCell { get; }
        IEditorCell X_CosineCell { get; }
        IEditorCell Y_CosineCell { get; }
        IEditorCell Z_CosineCell { get; }
        IEditorCell IgnoreParaxialRaysCell { get; }
        IEditorCell ShapeCell { get; }
        IEditorCell RadiusOfRotationCell { get; }
        IEditorCell NthEvenOrderTermCell(int n);
        IEditorCell GradientModeCell { get; }
        IEditorCell DeltaTCell { get; }
        IEditorCell CxCell(int n);
        IEditorCell CyCell(int n);
        IEditorCell CzCell(int n);
        IEditorCell PhiCell(int n);
        IEditorCell aCell(int n);
        IEditorCell OCell { get; }
        IEditorCell ECell { get; }
        IEditorCell ACell { get; }
        IEditorCell BCell { get; }
        IEditorCell Mode7CxCell(int n);
        IEditorCell azCell { get; }
        IEditorCell Z0Cell { get; }
        IEditorCell ZnCell { get; }
        /// <summary>
        /// CmnCell and the Get/SetCmn pair are the only members in this interface that take two
        /// indexes, and all three order them as m, then n.
        /// </summary>
        IEditorCell CmnCell(int m, int n);
        double DrawAxis { get; set; }
        int Mode { get; set; }
        double X_Cosine { get; set; }
        double Y_Cosine { get; set; }
        double Z_Cosine { get; set; }
        bool IgnoreParaxialRays { get; set; }
        int Shape { get; set; }
        double RadiusOfRotation { get; set; }
        double GetNthEvenOrderTerm(int n);
        void SetNthEvenOrderTerm(int n, double Value);
        int GradientMode { get; set; }
        double DeltaT { get; set; }
        double GetCx(int n);
        void SetCx(int n, double Value);
        double GetCy(int n);
        void SetCy(int n, double Value);
        double GetCz(int n);
        void SetCz(int n, double Value);
        double GetPhi(int n);
        void SetPhi(int n, double Value);
        double Get_a(int n);
        void Set_a(int n, double Value);
        double O { get; set; }
        double E { get; set; }
        double A { get; set; }
        double B { get; set; }
        double GetMode7Cx(int n);
        void SetMode7Cx(int n, double Value);
        double az { get; set; }
        double Z0 { get; set; }
        double Zn { get; set; }
        double GetCmn(int m, int n);
        void SetCmn(int m, int n, double Value);
    }

    /// <summary>
    /// Repeats ShapeCell/Shape and RadiusOfRotationCell/RadiusOfRotation from
    /// ISurfaceBirefringentIn with the same types. The two interfaces do not inherit from each
    /// other, so neither can be cast to the other.
    /// </summary>
    [ComVisible(true)]
    [Guid("484C1B7B-F53F-4085-968C-658909DD3989")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBirefringentOut : ISurfaceNthEvenOrderTerms, ISurface
    {
        IEditorCell ShapeCell { get; }
        IEditorCell RadiusOfRotationCell { get; }
        int Shape { get; set; }
        double RadiusOfRotation { get; set; }
    }

    /// <summary>
    /// Lists the available file names as a count plus an indexed getter, rather than returning an
    /// array as ISurfaceApertureUser.GetAvailableFiles does.
    /// </summary>
    [ComVisible(true)]
    [Guid("BE3A6768-2025-41C5-9619-DCC35E290B2F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceBlackBoxLens : ISurface
    {
        int NumberOfAvailableBlackBoxLensFilenames { get; }
        string GetBlackBoxLensFilenameAt(int idx);
        string BlackBoxLensFilename { get; set; }
    }

    /// <summary>
    /// Coefficients are addressed by an x order and then a y order. NumberOf_X_Orders and
    /// NumberOf_Y_Orders are the matching counts, and each axis has its own normalization length.
    /// </summary>
    [ComVisible(true)]
    [Guid("EB95A026-36EB-4259-BAA1-B3B70CE62D53")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceChebyShv : ISurface
    {
        IEditorCell NumberOf_X_OrdersCell { get; }
        IEditorCell NumberOf_Y_OrdersCell { get; }
        IEditorCell Norm_X_LengthCell { get; }
        IEditorCell Norm_Y_LengthCell { get; }
        IEditorCell CxyCell(int orderX, int orderY);
        int NumberOf_X_Orders { get; set; }
        int NumberOf_Y_Orders { get; set; }
        double Norm_X_Length { get; set; }
        double Norm_Y_Length { get; set; }
        double GetCxy(int orderX, int orderY);
        void SetCxy(int orderX, int orderY, double Value);
    }

    /// <summary>
    /// The Coeff_ interfaces share one shape: a Cell method plus a Get/Set pair over index n. This
    /// interface, along with _P_NthPower, _R_NthEvenPower and the unsuffixed _X_ and _Y_
    /// NthEvenPower forms, also carries NumberOfTerms with its cell.
    /// </summary>
    [ComVisible(true)]
    [Guid("5E588941-4723-4BDE-AB61-A0EC79A37043")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_P_NthEvenPower : ISurface
    {
        IEditorCell NumberOfTermsCell { get; }
        int NumberOfTerms { get; set; }
        IEditorCell Coeff_P_NthEvenPowerCell(int n);
        double GetCoeff_P_NthEvenPower(int n);
        void SetCoeff_P_NthEvenPower(int n, double Value);
    }

    [ComVisible(true)]
    [Guid("BEAA3DA7-A16D-4AC7-A7E6-CA2EF2ABFC9E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_P_NthPower : ISurface
    {
        IEditorCell NumberOfTermsCell { get; }
        int NumberOfTerms { get; set; }
        IEditorCell Coeff_P_NthPowerCell(int n);
        double GetCoeff_P_NthPower(int n);
        void SetCoeff_P_NthPower(int n, double Value);
    }

    [ComVisible(true)]
    [Guid("8631F57E-CD98-4062-9B31-A2156D525CB8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_R_NthEvenPower : ISurface
    {
        IEditorCell NumberOfTermsCell { get; }
        int NumberOfTerms { get; set; }
        IEditorCell Coeff_R_NthEvenPowerCell(int n);
        double GetCoeff_R_NthEvenPower(int n);
        void SetCoeff_R_NthEvenPower(int n, double Value);
    }

    /// <summary>
    /// Unlike ISurfaceCoeff_R_NthEvenPower, this interface declares no NumberOfTerms, so a caller
    /// cannot read the term count through it.
    /// </summary>
    [ComVisible(true)]
    [Guid("D1F2452C-ED16-4649-AA1A-F6E44B4D6F82")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_R_NthPower : ISurface
    {
        IEditorCell Coeff_R_NthPowerCell(int n);
        double GetCoeff_R_NthPower(int n);
        void SetCoeff_R_NthPower(int n, double Value);
    }

    /// <summary>
    /// Four coefficient families, X1, P1, X2 and P2, each with its own Cell, Get and Set methods
    /// over n; no term count is declared.
    /// </summary>
    [ComVisible(true)]
    [Guid("D4347BC1-7605-4747-96F3-F6C47F023662")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_X1P1X2P2_NthEvenPower : ISurface
    {
        IEditorCell Coeff_X1_NthEvenPowerCell(int n);
        double GetCoeff_X1_NthEvenPower(int n);
        void SetCoeff_X1_NthEvenPower(int n, double Value);
        IEditorCell Coeff_P1_NthEvenPowerCell(int n);
        double GetCoeff_P1_NthEvenPower(int n);
        void SetCoeff_P1_NthEvenPower(int n, double Value);
        IEditorCell Coeff_X2_NthEvenPowerCell(int n);
        double GetCoeff_X2_NthEvenPower(int n);
        void SetCoeff_X2_NthEvenPower(int n, double Value);
        IEditorCell Coeff_P2_NthEvenPowerCell(int n);
        double GetCoeff_P2_NthEvenPower(int n);
        void SetCoeff_P2_NthEvenPower(int n, double Value);
    }

    [ComVisible(true)]
    [Guid("6998DB38-AE18-4AC5-8B21-DD15025B1FF0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_X_NthEvenPower : ISurface
    {
        IEditorCell NumberOfTermsCell { get; }
        int NumberOfTerms { get; set; }
        IEditorCell Coeff_X_NthEvenPowerCell(int n);
        double GetCoeff_X_NthEvenPower(int n);
        void SetCoeff_X_NthEvenPower(int n, double Value);
    }

    /// <summary>
    /// Keeps the coefficient trio of ISurfaceCoeff_X_NthEvenPower but drops NumberOfTerms and its
    /// cell. It neither extends nor is extended by that interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("3F83B66B-EC9F-444E-92B5-137EF364A275")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_X_NthEvenPower_8 : ISurface
    {
        IEditorCell Coeff_X_NthEvenPowerCell(int n);
        double GetCoeff_X_NthEvenPower(int n);
        void SetCoeff_X_NthEvenPower(int n, double Value);
    }

    [ComVisible(true)]
    [Guid("D05054E1-7AA3-4164-A7E4-3FDA1E585BDB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_Y_NthEvenPower : ISurface
    {
        IEditorCell NumberOfTermsCell { get; }
        int NumberOfTerms { get; set; }
        IEditorCell Coeff_Y_NthEvenPowerCell(int n);
        double GetCoeff_Y_NthEvenPower(int n);
        void SetCoeff_Y_NthEvenPower(int n, double Value);
    }

    /// <summary>
    /// Like the X form with the _8 suffix, this interface carries the Y coefficient trio without
    /// NumberOfTerms. It is unrelated by inheritance to ISurfaceCoeff_Y_NthEvenPower.
    /// </summary>
    [ComVisible(true)]
    [Guid("5EB29F42-52A8-4A2D-B183-1A9C6D956E90")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoeff_Y_NthEvenPower_8 : ISurface
    {
        IEditorCell Coeff_Y_NthEvenPowerCell(int n);
        double GetCoeff_Y_NthEvenPower(int n);
        void SetCoeff_Y_NthEvenPower(int n, double Value);
    }

    /// <summary>
    /// Two coordinate triples, X1/Y1/Z1 and X2/Y2/Z2, with each coordinate exposed as a Cell plus a
    /// double value.
    /// </summary>
    [ComVisible(true)]
    [Guid("7089CB24-8485-4D35-B982-17A1EE5EF589")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceConjugate : ISurface
    {
        IEditorCell X1_Cell { get; }
        IEditorCell Y1_Cell { get; }
        IEditorCell Z1_Cell { get; }
        IEditorCell X2_Cell { get; }
        IEditorCell Y2_Cell { get; }
        IEditorCell Z2_Cell { get; }
        double X1 { get; set; }
        double Y1 { get; set; }
        double Z1 { get; set; }
        double X2 { get; set; }
        double Y2 { get; set; }
        double Z2 { get; set; }
    }

    /// <summary>
    /// Five doubles for decenters and tilts, plus Order as an int, each with its own cell.
    /// </summary>
    [ComVisible(true)]
    [Guid("9AA2D1DA-633C-49BD-AB74-403FFB266F22")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCoordinateBreak : ISurface
    {
        IEditorCell Decenter_X_Cell { get; }
        IEditorCell Decenter_Y_Cell { get; }
        IEditorCell TiltAbout_X_Cell { get; }
        IEditorCell TiltAbout_Y_Cell { get; }
        IEditorCell TiltAbout_Z_Cell { get; }
        IEditorCell OrderCell { get; }
        double Decenter_X { get; set; }
        double Decenter_Y { get; set; }
        double TiltAbout_X { get; set; }
        double TiltAbout_Y { get; set; }
        double TiltAbout_Z { get; set; }
        int Order { get; set; }
    }

    [ComVisible(true)]
    [Guid("70A721DC-D8D3-4A71-A824-B9CB084ABD49")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCubicSpline : ISurface
    {
        IEditorCell Z_nEigthsCell(int n);
        double Get_Z_nEighths(int n);
        void Set_Z_nEighths(int n, double Value);
    }

    /// <summary>
    /// Listing ISurface beside ISurfaceCoeff_Y_NthEvenPower, which already extends it, adds no
    /// members. Curvature and Conic are the only members declared here; the rest come from the two
    /// term interfaces.
    /// </summary>
    [ComVisible(true)]
    [Guid("DA4946D0-57F2-4CB7-B579-F3D15FAADBF9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceCylinderFrensel : ISurface, ISurfaceNthEvenOrderTerms, ISurfaceCoeff_Y_NthEvenPower
    {
        IEditorCell CurvatureCell { get; }
        IEditorCell ConicCell { get; }
        double Curvature { get; set; }
        double Conic { get; set; }
    }
}
