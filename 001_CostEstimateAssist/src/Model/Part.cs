/*
 * Holds one singlet lens part as an ISO 10110 singlet_entry and exposes it through bindable
 * properties. The constructor builds a default singlet and gives its front surface, rear surface
 * and material sections to PartSurface and PartMaterial wrappers that share the very same objects,
 * so edits made through a wrapper land in _singletData and reach getIsoXml and exportSingletXml.
 * Loading goes through the AlvanorSinglet setter or setAlvanorDataObject, which point the existing
 * wrapper instances at the imported sections. Title-block properties read and write _singletData
 * directly and raise change notifications, while IDataErrorInfo validation runs per property name
 * against the current values.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Alvanor.Iso10110;
using CostEstimateAssist.Properties;

namespace CostEstimateAssist.Model
{
    /// <summary>
    /// Under XmlSerializer, the public read/write members that are not XmlIgnore are FileName,
    /// FolderName and AlvanorSinglet, so those form the serialized state; every title-block and
    /// wrapper property is derived from AlvanorSinglet and is left out so it is not written twice.
    /// </summary>
    [Serializable]
    public class Part : NotificationObject, IDataErrorInfo
    {
        #region Constructor

        /// <summary>
        /// setAlvanorDataObject calls into FrontSurface, RearSurface and Material without null
        /// checks, so those wrappers must exist before any data is loaded; building them here
        /// guarantees that for every instance, including one created by a deserializer before it
        /// assigns AlvanorSinglet.
        /// </summary>
        public Part()
        {
            _singletData = new singlet_entry();

            // Initialize a default singlet data object. This allows us to store part data
            // in a generic ISO10110 structure before the user has ever pressed any retrieval buttons.
            // It will also reduce conditionals checking the data object for nulls later on.
            initializeDefaultSinglet();
        }

        /// <summary>
        /// Each section follows the same order: create the ISO entry, create the wrapper, then
        /// point the entry's field at the wrapper's own data object. The placeholder objects
        /// assigned first are replaced by the wrappers' objects, so afterwards the singlet and the
        /// wrapper hold the same reference and an edit through either is seen by both.
        /// </summary>
        private void initializeDefaultSinglet()
        {
            // The title block comes from SingletBuilder with fixed defaults, among them
            // DateTime.Today and the unit strings "mm" and "nm". The title-block pass-through
            // properties below read these fields.
            _singletData.title_block = SingletBuilder.createTitleBlockFields(
                "Untitled part",
                "",
                "",
                "",
                null,
                "",
                DateTime.Today,
                "",
                "mm",
                "nm");

            _singletData.lens_data = new lens_entry();

            // left_surface is the side exposed as FrontSurface and FrontSurfaceComments;
            // right_surface is exposed as RearSurface and RearSurfaceComments.
            _singletData.lens_data.left_surface = new surface_entry();
            _singletData.lens_data.left_surface.surface_specification = new surface_data_fields();
            _singletData.lens_data.left_surface.other_info = SingletBuilder.createCommentFields(
                "",
                "",
                "");

            // PartSurface builds its own default surface_specification, and the next line makes
            // left_surface use that object. Assigning through the FrontSurface property also
            // raises PropertyChanged for Item and FrontSurface during construction.
            FrontSurface = new PartSurface(this);
            _singletData.lens_data.left_surface.surface_specification = FrontSurface.getAlvanorDataObject();

            // Same pattern for comments: the entry's other_info is taken from the CommentFields
            // wrapper's AlvanorDataObject rather than the placeholder created above.
            FrontSurfaceComments = new CommentFields();
            _singletData.lens_data.left_surface.other_info = FrontSurfaceComments.AlvanorDataObject;


            _singletData.lens_data.right_surface = new surface_entry();
            _singletData.lens_data.right_surface.surface_specification = new surface_data_fields();
            _singletData.lens_data.right_surface.other_info = SingletBuilder.createCommentFields(
                "",
                "",
                "");

            // Rear surface is wired exactly like the front one, with its own PartSurface so the
            // two sides never share data.
            RearSurface = new PartSurface(this);
            _singletData.lens_data.right_surface.surface_specification = RearSurface.getAlvanorDataObject();

            RearSurfaceComments = new CommentFields();
            _singletData.lens_data.right_surface.other_info = RearSurfaceComments.AlvanorDataObject;

            _singletData.lens_data.material = new material_entry();
            _singletData.lens_data.material.material_data = new material_data_fields();
            _singletData.lens_data.material.other_info = SingletBuilder.createCommentFields(
                "",
                "",
                "");

            // PartMaterial starts with its default material type and thickness; material_data then
            // refers to that same object, which is why ValidateMaterial passes on a new part.
            Material = new PartMaterial(this);
            _singletData.lens_data.material.material_data = Material.getAlvanorDataObject();

            MaterialComments = new CommentFields();
            _singletData.lens_data.material.other_info = MaterialComments.AlvanorDataObject;

            // We do not need to initialize the reference plane entry since it is optional, and
            // the XML serializer I use will ignore it if we don't.
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads an imported singlet and points the existing wrappers at its pieces. The wrapper
        /// instances are kept, so references to FrontSurface, RearSurface and Material held
        /// elsewhere stay valid. lens_data, both surfaces and material are dereferenced without
        /// checks, so they must be non-null. This method raises no change notifications; assigning
        /// AlvanorSinglet does.
        /// </summary>
        public void setAlvanorDataObject(singlet_entry dataObject)
        {
            // The entry is stored before the sections are read, so with a null dataObject
            // _singletData becomes null and the next line throws; afterwards the title-block
            // getters use their fallbacks.
            _singletData = dataObject;

            // Extract the child pieces out of the data object. Need to do this since we are
            // breaking down composite data into individual GUI objects.
            FrontSurface.setAlvanorDataObject(_singletData.lens_data.left_surface.surface_specification, this);
            // Comment wrappers are updated by property assignment, while the surface and material
            // wrappers also get this Part passed again as their parent.
            FrontSurfaceComments.AlvanorDataObject = _singletData.lens_data.left_surface.other_info;

            RearSurface.setAlvanorDataObject(_singletData.lens_data.right_surface.surface_specification, this);
            RearSurfaceComments.AlvanorDataObject = _singletData.lens_data.right_surface.other_info;

            Material.setAlvanorDataObject(_singletData.lens_data.material.material_data, this);
            MaterialComments.AlvanorDataObject = _singletData.lens_data.material.other_info;
        }

        /// <summary>
        /// Gets the raw XML for the data stored within this instance of a part.
        /// </summary>
        public string getIsoXml()
        {
            // The XML is built in memory and decoded as UTF-8, the same encoding given to the
            // writer. The writer and stream are disposed after the string has been built.
            using (MemoryStream ms = new MemoryStream())
            using (XmlTextWriter xtw = new XmlTextWriter(ms, System.Text.Encoding.UTF8))
            {
                // Define the writer settings.
                XmlWriterSettings binSettings = new XmlWriterSettings();
                binSettings.Encoding = System.Text.Encoding.UTF8;
                binSettings.Indent = false;
                binSettings.OmitXmlDeclaration = false;

                // Write the stream.
                Iso10110XMLWriter.WriteXMLToTextWriter(_singletData, xtw);
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        #endregion

        #region Validation Error Checking

        /// <summary>
        /// No object-level error is ever reported; IDataErrorInfo callers get every message from
        /// the indexer.
        /// </summary>
        public string Error
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null, meaning no error, for any property name GetValidationError does not
        /// handle.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                return GetValidationError(propertyName);
            }
        }

        /// <summary>
        /// The property name is matched exactly and case-sensitively, so "partname" matches no case
        /// and yields null. Both edge-diameter keys also repeat the radius rule, so one bad radius
        /// and diameter pair is reported on the radius key and the diameter key of that surface.
        /// </summary>
        private string GetValidationError(string propertyName)
        {
            string error = null;

            switch (propertyName)
            {
                case "PartName":
                    error = ValidatePartName();
                    break;

                case "ReferenceWavelength":
                    error = ValidateReferenceWavelength();
                    break;

                case "Material":
                    error = ValidateMaterial();
                    break;

                case "FrontRadiusOfCurvature":
                    error = ValidateFrontRadiusOfCurvature();
                    break;

                case "RearRadiusOfCurvature":
                    error = ValidateRearRadiusOfCurvature();
                    break;

                case "FrontEdgeDiameter":
                    error = ValidateFrontEdgeDiameter();
                    break;

                case "RearEdgeDiameter":
                    error = ValidateRearEdgeDiameter();
                    break;
            }

            return error;
        }

        #endregion

        #region Public Properties

        /* 
        * Define a serial "backing field" for the FileName property. Required for
        * serialization.
        */
        public String FileName
        {
            get
            {
                return _fileName;
            }

            set
            {
                // Ordinal comparison means a change in letter case alone counts as a change and
                // raises FileName.
                if (string.Equals(_fileName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        /* 
        * Define a serial "backing field" for the FolderName property. Required for
        * serialization.
        */
        public String FolderName
        {
            get
            {
                return _folderName;
            }
            set
            {
                if (string.Equals(_folderName, value, StringComparison.Ordinal))
                {
                    return;
                }

                // FolderName is stored independently of FileName; setting one never changes or
                // notifies the other.
                _folderName = value;
                OnPropertyChanged("FolderName");
            }
        }

        /*
        * I had do use the parent object as the XMLElement since we need the data to
        * start with the singlet_description element as per the ISO10110 schema
        */
        [XmlElement(ElementName = "singlet_description")]
        public singlet_entry AlvanorSinglet
        {
            get
            {
                return _singletData;
            }
            set
            {
                // object.Equals makes reassigning the current instance a no-op. Any other value,
                // null included, goes on to setAlvanorDataObject.
                if (Equals(_singletData, value))
                {
                    return;
                }

                // Wrappers are pointed at the new data before any notification, so handlers that
                // read FrontSurface, RearSurface or Material already see the loaded sections.
                setAlvanorDataObject(value);
                OnPropertyChanged("AlvanorSinglet");
                // Every title-block pass-through is announced because each one reads from the
                // replaced entry. FrontSurface, RearSurface, Material and the comment properties
                // are not raised, since their instances stay the same.
                OnPropertyChanged("DesignDate");
                OnPropertyChanged("Designer");
                OnPropertyChanged("PartName");
                OnPropertyChanged("Item");
                OnPropertyChanged("Project");
                OnPropertyChanged("ReferenceWavelength");
                OnPropertyChanged("WavelengthUnits");
                OnPropertyChanged("WavelengthUnitsLabel");
                OnPropertyChanged("LengthUnits");
                OnPropertyChanged("LengthUnitsLabel");
                OnPropertyChanged("Revision");
            }
        }

        /*
        * This is the corresponding "pass-through" property for the above variable.
        */
        [XmlIgnore]
        public DateTime DesignDate
        {
            get
            {
                // The fallback is reached only when _singletData is null, which happens after a
                // null singlet was passed to setAlvanorDataObject.
                if (_singletData != null)
                {
                    return _singletData.title_block.date;
                }
                return DateTime.Today;
            }
            set
            {
                // The comparison uses the getter, not the field, so with no singlet the new value
                // is compared with today's date. In that case nothing is stored, yet
                // PropertyChanged still fires.
                if (DateTime.Equals(DesignDate, value))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.date = value;
                }
                OnPropertyChanged("DesignDate");
            }
        }

        [XmlIgnore]
        public string Designer
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.designer;
                }
                return "";
            }
            set
            {
                // Same pattern as DesignDate: with no singlet the new value is compared with ""
                // and is not stored.
                if (string.Equals(Designer, value, StringComparison.Ordinal))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.designer = value;
                }
                OnPropertyChanged("Designer");
            }
        }

        [XmlIgnore]
        public string PartName
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.part;
                }
                return "";
            }
            set
            {
                // Ordinal comparison, so " Lens" and "Lens" are different names and
                // ValidatePartName runs again on the new one.
                if (string.Equals(PartName, value, StringComparison.Ordinal))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.part = value;
                }
                // Item, the default member name of the indexer, is raised too, because
                // ValidatePartName reads PartName; anything bound to the indexer is told its
                // result may have changed.
                OnPropertyChanged("Item");
                OnPropertyChanged("PartName");
            }
        }

        [XmlIgnore]
        public string Project
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.project;
                }
                return "";
            }
            set
            {
                if (string.Equals(Project, value, StringComparison.Ordinal))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.project = value;
                }
                OnPropertyChanged("Project");
            }
        }

        [XmlIgnore]
        public double ReferenceWavelength
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.reference_wavelength;
                }
                return 0.0;
            }
            set
            {
                // Exact double equality: 632.8 and 632.80000001 count as different and notify.
                if (ReferenceWavelength == value)
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.reference_wavelength = value;
                }
                // Item is raised because ValidateReferenceWavelength depends on this value.
                OnPropertyChanged("Item");
                OnPropertyChanged("ReferenceWavelength");
            }
        }

        [XmlIgnore]
        public string WavelengthUnits
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.wavelength_units;
                }
                // With no singlet the unit reads "nm", which is also the unit the constructor sets
                // for wavelengths.
                return "nm";
            }
            set
            {
                if (string.Equals(WavelengthUnits, value, StringComparison.Ordinal))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.wavelength_units = value;
                }
                // WavelengthUnitsLabel is derived from this value, so it is notified first.
                OnPropertyChanged("WavelengthUnitsLabel");
                OnPropertyChanged("WavelengthUnits");
            }
        }

        [XmlIgnore]
        public string LengthUnits
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.length_units;
                }
                return "nm";
            }
            set
            {
                if (string.Equals(LengthUnits, value, StringComparison.Ordinal))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.length_units = value;
                }
                // LengthUnitsLabel is derived from LengthUnits and is notified along with it.
                OnPropertyChanged("LengthUnitsLabel");
                OnPropertyChanged("LengthUnits");
            }
        }

        [XmlIgnore]
        public string WavelengthUnitsLabel
        {
            get
            {
                if (_singletData != null)
                {
                    // Wraps the unit in parentheses: "nm" gives "(nm)", while a null or empty unit
                    // gives "()". "(not specified)" appears only when there is no singlet.
                    return "(" + WavelengthUnits + ")";
                }
                return "(not specified)";
            }
        }

        [XmlIgnore]
        public string LengthUnitsLabel
        {
            get
            {
                if (_singletData != null)
                {
                    // Same rule as WavelengthUnitsLabel: "mm" gives "(mm)".
                    return "(" + LengthUnits + ")";
                }
                return "(not specified)";
            }
        }

        [XmlIgnore]
        public string Revision
        {
            get
            {
                if (_singletData != null)
                {
                    return _singletData.title_block.revision;
                }
                return "";
            }
            set
            {
                // Same pattern as the other title-block strings: an ordinal compare against the
                // getter, and storage only when a singlet exists.
                if (string.Equals(Revision, value, StringComparison.Ordinal))
                {
                    return;
                }
                if (_singletData != null)
                {
                    _singletData.title_block.revision = value;
                }
                OnPropertyChanged("Revision");
            }
        }

        /// <summary>
        /// This setter only swaps the wrapper. _singletData keeps whatever material_data it already
        /// held; the link between the two is made in the constructor and in setAlvanorDataObject.
        /// </summary>
        [XmlIgnore]
        public PartMaterial Material
        {
            get
            {
                return _material;
            }
            set
            {
                if (Equals(_material, value))
                {
                    return;
                }

                _material = value;
                // Item is raised because ValidateMaterial reads the material type through this
                // wrapper.
                OnPropertyChanged("Item");
                OnPropertyChanged("Material");
            }
        }

        [XmlIgnore]
        public CommentFields MaterialComments
        {
            get
            {
                return _materialComments;
            }
            set
            {
                if (Equals(_materialComments, value))
                {
                    return;
                }

                // Assigning a new CommentFields does not write its AlvanorDataObject into
                // lens_data.material.other_info.
                _materialComments = value;
                OnPropertyChanged("MaterialComments");
            }
        }

        [XmlIgnore]
        public PartSurface FrontSurface
        {
            get { return _fSurface; }
            set
            {
                // object.Equals makes reassigning the same wrapper a no-op. A different wrapper
                // replaces only the reference; left_surface.surface_specification in _singletData
                // stays as it was.
                if (Equals(_fSurface, value))
                {
                    return;
                }

                _fSurface = value;
                // Item is raised because the front radius and edge-diameter validators read
                // through this wrapper.
                OnPropertyChanged("Item");
                OnPropertyChanged("FrontSurface");
            }
        }

        [XmlIgnore]
        public CommentFields FrontSurfaceComments
        {
            get
            {
                return _frontSurfComments;
            }
            set
            {
                // Replacing the comments wrapper does not change left_surface.other_info in
                // _singletData.
                if (Equals(_frontSurfComments, value))
                {
                    return;
                }

                _frontSurfComments = value;
                OnPropertyChanged("FrontSurfaceComments");
            }
        }

        [XmlIgnore]
        public PartSurface RearSurface
        {
            get { return _rSurface; }
            set
            {

                // Same as FrontSurface: swapping the wrapper leaves
                // right_surface.surface_specification untouched.
                if (Equals(_rSurface, value))
                {
                    return;
                }

                _rSurface = value;
                // Item is raised because the rear radius and edge-diameter validators read through
                // this wrapper.
                OnPropertyChanged("Item");
                OnPropertyChanged("RearSurface");
            }
        }

        [XmlIgnore]
        public CommentFields RearSurfaceComments
        {
            get
            {
                return _rearSurfComments;
            }
            set
            {
                if (Equals(_rearSurfComments, value))
                {
                    return;
                }

                // Replacing the comments wrapper does not change right_surface.other_info in
                // _singletData.
                _rearSurfComments = value;
                OnPropertyChanged("RearSurfaceComments");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Exports Part data to an ISO10110 XML file. Only the singlet is exported.
        /// </summary>
        public void exportSingletXml(string filename)
        {
            // With no singlet, nothing is written and no error is raised; otherwise the path is
            // handed to the writer unchanged.
            if (_singletData != null)
            {
                Iso10110XMLWriter.WriteXML(filename, _singletData);
            }
        }

        #endregion

        #region Validation

        private static bool IsStringMissing(string value)
        {
            // null, "" and whitespace-only strings count as missing: "  " trims to "" and is
            // missing, while " a " is present.
            return String.IsNullOrEmpty(value) || value.Trim() == String.Empty;
        }

        private string ValidatePartName()
        {
            if (IsStringMissing(PartName))
            {
                return Properties.Resources.Error_MissingPartName;
            }
            return null;
        }

        private string ValidateReferenceWavelength()
        {
            // Zero is reported as well as any negative value. Zero is also what the getter returns
            // when there is no singlet.
            if (ReferenceWavelength <= 0.0)
            {
                return Properties.Resources.Error_ReferenceWavelengthMustBePositive;
            }
            return null;
        }

        private string ValidateMaterial()
        {
            // Material.Material is the wrapper's material_type. A new part passes with
            // PartMaterial's default type; an empty or whitespace type fails.
            if (IsStringMissing(Material.Material))
            {
                return Properties.Resources.Error_MissingMaterial;
            }
            return null;
        }

        private static bool AreRofCAndDiameterInvalid(double radiusOfCurvature, double edgeDiameter)
        {
            // The sign of the radius is ignored, so negative and positive radii are judged alike.
            // With D = 25.4: |R| = 12.7 gives 12.7 <= 12.7, invalid; R = -20 gives 20 > 12.7,
            // valid. The default R of 0.0 is invalid for any positive diameter.
            if (Math.Abs(radiusOfCurvature) <= 0.5 * edgeDiameter)
            {
                return true;
            }
            return false;
        }

        private string ValidateFrontRadiusOfCurvature()
        {
            // Only the radius rule is checked here; a zero or negative diameter is reported under
            // the FrontEdgeDiameter key.
            if (AreRofCAndDiameterInvalid(FrontSurface.RadiusOfCurvature, FrontSurface.EdgeDiameter))
            {
                return Properties.Resources.Error_FrontRadiusOfCurvatureMustBeGreaterThanOrEqualOneHalfofEdgeDiameter;
            }
            return null;
        }

        private string ValidateRearRadiusOfCurvature()
        {
            if (AreRofCAndDiameterInvalid(RearSurface.RadiusOfCurvature, RearSurface.EdgeDiameter))
            {
                return Properties.Resources.Error_RearRadiusOfCurvatureMustBeGreaterThanOrEqualOneHalfofEdgeDiameter;
            }
            return null;
        }

        private string ValidateFrontEdgeDiameter()
        {
            // Positivity is checked first, so D = 0 returns the positive-diameter message and not
            // the radius message.
            if (FrontSurface.EdgeDiameter <= 0.0)
            {
                return Properties.Resources.Error_FrontEdgeDiameterMustBePositive;
            }
            if (AreRofCAndDiameterInvalid(FrontSurface.RadiusOfCurvature, FrontSurface.EdgeDiameter))
            {
                return Properties.Resources.Error_FrontRadiusOfCurvatureMustBeGreaterThanOrEqualOneHalfofEdgeDiameter;
            }
            return null;
        }

        private string ValidateRearEdgeDiameter()
        {
            // Same order as the front check, applied to the rear surface and its own messages.
            if (RearSurface.EdgeDiameter <= 0.0)
            {
                return Properties.Resources.Error_RearEdgeDiameterMustBePositive;
            }
            if (AreRofCAndDiameterInvalid(RearSurface.RadiusOfCurvature, RearSurface.EdgeDiameter))
            {
                return Properties.Resources.Error_RearRadiusOfCurvatureMustBeGreaterThanOrEqualOneHalfofEdgeDiameter;

            }
            return null;
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// Container for all data serialized from/to the Iso10110 XML format.
        /// </summary>
        private singlet_entry _singletData;

        /// <summary>
        /// Stores the name of the file
        /// </summary>
        private String _fileName;

        /// <summary>
        /// Stores the folder name for the location of the file
        /// </summary>
        private String _folderName;

        /// <summary>
        /// Stores the material of this part
        /// </summary>
        private PartMaterial _material;

        /// <summary>
        /// Stores the comments/hyperlinks for the material
        /// </summary>
        private CommentFields _materialComments;

        /// <summary>
        /// Stores the surface data for this part
        /// </summary>
        private PartSurface _fSurface;
        /// <summary>
        /// Stores the comments/hyperlinks for the front surface
        /// </summary>
        private CommentFields _frontSurfComments;

        /// <summary>
        /// Stores the surface data for this part
        /// </summary>
        private PartSurface _rSurface;
        /// <summary>
        /// Stores the comments/hyperlinks for the rear surface
        /// </summary>
        private CommentFields _rearSurfComments;

        #endregion
    }
}
