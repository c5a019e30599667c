#pragma warning disable 1591

namespace Alvanor.Iso10110 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///This entry defines a type that includes all singlet data: title block data and lens data.
    ///
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("singlet_description", Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd", IsNullable=false)]
    public class singlet_entry {
        
        private title_block_fields title_blockField;
        
        private lens_entry lens_dataField;
        
        private int file_format_major_versionField;
        
        private int file_format_minor_versionField;
        
        /// <remarks/>
        public title_block_fields title_block {
            get {
                return this.title_blockField;
            }
            set {
                this.title_blockField = value;
            }
        }
        
        /// <remarks/>
        public lens_entry lens_data {
            get {
                return this.lens_dataField;
            }
            set {
                this.lens_dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int file_format_major_version {
            get {
                return this.file_format_major_versionField;
            }
            set {
                this.file_format_major_versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int file_format_minor_version {
            get {
                return this.file_format_minor_versionField;
            }
            set {
                this.file_format_minor_versionField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the title block info.
    ///
    ///Type="Title_Block"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class title_block_fields {
        
        private System.DateTime dateField;
        
        private string scaleField;
        
        private string designerField;
        
        private string approverField;
        
        private string projectField;
        
        private string partField;
        
        private string revisionField;
        
        private double reference_wavelengthField;
        
        private string wavelength_unitsField;
        
        private string length_unitsField;
        
        public title_block_fields() {
            this.reference_wavelengthField = 546.07;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scale {
            get {
                return this.scaleField;
            }
            set {
                this.scaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string designer {
            get {
                return this.designerField;
            }
            set {
                this.designerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string approver {
            get {
                return this.approverField;
            }
            set {
                this.approverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string part {
            get {
                return this.partField;
            }
            set {
                this.partField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(546.07)]
        public double reference_wavelength {
            get {
                return this.reference_wavelengthField;
            }
            set {
                this.reference_wavelengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wavelength_units {
            get {
                return this.wavelength_unitsField;
            }
            set {
                this.wavelength_unitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string length_units {
            get {
                return this.length_unitsField;
            }
            set {
                this.length_unitsField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the inhomogeneity (A, B) of a material or an element. Optional.
    ///
    ///Type="Material_Characterization"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class inhomogeneity_fields {
        
        private double aField;
        
        private bool aFieldSpecified;
        
        private double bField;
        
        private bool bFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double B {
            get {
                return this.bField;
            }
            set {
                this.bField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSpecified {
            get {
                return this.bFieldSpecified;
            }
            set {
                this.bFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the bubbles (N, A) of a material or an element. Optional.
    ///
    ///Type="Material_Characterization"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class bubbles_fields {
        
        private double nField;
        
        private bool nFieldSpecified;
        
        private double aField;
        
        private bool aFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double N {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSpecified {
            get {
                return this.nFieldSpecified;
            }
            set {
                this.nFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the stress birefringence (A) of a material or an element. Optional.
    ///
    ///Type="Material_Characterization"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class stress_birefringence_fields {
        
        private double aField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
    }
    
    /// <summary>
    ///type of material
    ///
    ///Type="Material_Characterization"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class material_data_fields {
        
        private value_with_plusminus_tolerance index_of_refractionField;
        
        private value_with_plusminus_tolerance abbeField;
        
        private value_with_plusminus_tolerance thicknessField;
        
        private stress_birefringence_fields stress_birefringenceField;
        
        private bubbles_fields bubblesField;
        
        private inhomogeneity_fields inhomogeneityField;
        
        private string material_typeField;
        
        /// <remarks/>
        public value_with_plusminus_tolerance index_of_refraction {
            get {
                return this.index_of_refractionField;
            }
            set {
                this.index_of_refractionField = value;
            }
        }
        
        /// <remarks/>
        public value_with_plusminus_tolerance abbe {
            get {
                return this.abbeField;
            }
            set {
                this.abbeField = value;
            }
        }
        
        /// <remarks/>
        public value_with_plusminus_tolerance thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        /// <remarks/>
        public stress_birefringence_fields stress_birefringence {
            get {
                return this.stress_birefringenceField;
            }
            set {
                this.stress_birefringenceField = value;
            }
        }
        
        /// <remarks/>
        public bubbles_fields bubbles {
            get {
                return this.bubblesField;
            }
            set {
                this.bubblesField = value;
            }
        }
        
        /// <remarks/>
        public inhomogeneity_fields inhomogeneity {
            get {
                return this.inhomogeneityField;
            }
            set {
                this.inhomogeneityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string material_type {
            get {
                return this.material_typeField;
            }
            set {
                this.material_typeField = value;
            }
        }
    }
    
    /// <summary>
    ///Attribute value with +/- tolerance
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class value_with_plusminus_tolerance {
        
        private double valueField;
        
        private double tol_minusField;
        
        private bool tol_minusFieldSpecified;
        
        private double tol_plusField;
        
        private bool tol_plusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double tol_minus {
            get {
                return this.tol_minusField;
            }
            set {
                this.tol_minusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tol_minusSpecified {
            get {
                return this.tol_minusFieldSpecified;
            }
            set {
                this.tol_minusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double tol_plus {
            get {
                return this.tol_plusField;
            }
            set {
                this.tol_plusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tol_plusSpecified {
            get {
                return this.tol_plusFieldSpecified;
            }
            set {
                this.tol_plusFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines a type that includes all data describing a material.
    ///
    ///Type="Material_Entry"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class material_entry {
        
        private material_data_fields material_dataField;
        
        private comment_fields other_infoField;
        
        /// <remarks/>
        public material_data_fields material_data {
            get {
                return this.material_dataField;
            }
            set {
                this.material_dataField = value;
            }
        }
        
        /// <remarks/>
        public comment_fields other_info {
            get {
                return this.other_infoField;
            }
            set {
                this.other_infoField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the comment block info. Anything can be text can be used, next at least as long as each is less than 128 characters.
    ///
    ///Type="Comment_Block"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class comment_fields {
        
        private string comment1Field;
        
        private string comment2Field;
        
        private string comment3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string comment1 {
            get {
                return this.comment1Field;
            }
            set {
                this.comment1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string comment2 {
            get {
                return this.comment2Field;
            }
            set {
                this.comment2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string comment3 {
            get {
                return this.comment3Field;
            }
            set {
                this.comment3Field = value;
            }
        }
    }
    
    /// <summary>
    ///This adds surface parameters to the surface. Surface Parameters are additional properties that can be either specific to certain surface types such as Gaussian, spline, or gratings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class surface_parameter {
        
        private string parameter_nameField;
        
        private string data_typeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string parameter_name {
            get {
                return this.parameter_nameField;
            }
            set {
                this.parameter_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string data_type {
            get {
                return this.data_typeField;
            }
            set {
                this.data_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the lens data: the two surfaces and the material between them.
    ///
    ///Type="Lens_Entry"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class lens_entry {
        
        private surface_entry left_surfaceField;
        
        private surface_entry right_surfaceField;
        
        private material_entry materialField;
        
        /// <remarks/>
        public surface_entry left_surface {
            get {
                return this.left_surfaceField;
            }
            set {
                this.left_surfaceField = value;
            }
        }
        
        /// <remarks/>
        public surface_entry right_surface {
            get {
                return this.right_surfaceField;
            }
            set {
                this.right_surfaceField = value;
            }
        }
        
        /// <remarks/>
        public material_entry material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines a type that includes all data describing a surface.
    ///
    ///Type="Surface_Entry"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class surface_entry {
        
        private surface_data_fields surface_specificationField;
        
        private comment_fields other_infoField;
        
        /// <remarks/>
        public surface_data_fields surface_specification {
            get {
                return this.surface_specificationField;
            }
            set {
                this.surface_specificationField = value;
            }
        }
        
        /// <remarks/>
        public comment_fields other_info {
            get {
                return this.other_infoField;
            }
            set {
                this.other_infoField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the specification of one surface.
    ///
    ///Type="Surface_Characterization"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class surface_data_fields {
        
        private radius_of_curvature_fields radius_of_curvatureField;
        
        private value_with_plusminus_tolerance conicField;
        
        private value_with_plusminus_tolerance edge_diameterField;
        
        private value_with_plusminus_tolerance clear_diameterField;
        
        private value_with_plusminus_tolerance diameter_to_flatField;
        
        private protectve_chamfer_fields protective_chamferField;
        
        private coating_fields coatingField;
        
        private form_tolerance_fields form_toleranceField;
        
        private centering_tolerance_fields centering_toleranceField;
        
        private surface_imperfection_fields surface_imperfectionField;
        
        private laser_damage_fields laser_damageField;
        
        private texture_fields textureField;
        
        private surface_parameter[] surface_parametersField;
        
        private string surface_typeField;
        
        /// <remarks/>
        public radius_of_curvature_fields radius_of_curvature {
            get {
                return this.radius_of_curvatureField;
            }
            set {
                this.radius_of_curvatureField = value;
            }
        }
        
        /// <remarks/>
        public value_with_plusminus_tolerance conic {
            get {
                return this.conicField;
            }
            set {
                this.conicField = value;
            }
        }
        
        /// <remarks/>
        public value_with_plusminus_tolerance edge_diameter {
            get {
                return this.edge_diameterField;
            }
            set {
                this.edge_diameterField = value;
            }
        }
        
        /// <remarks/>
        public value_with_plusminus_tolerance clear_diameter {
            get {
                return this.clear_diameterField;
            }
            set {
                this.clear_diameterField = value;
            }
        }
        
        /// <remarks/>
        public value_with_plusminus_tolerance diameter_to_flat {
            get {
                return this.diameter_to_flatField;
            }
            set {
                this.diameter_to_flatField = value;
            }
        }
        
        /// <remarks/>
        public protectve_chamfer_fields protective_chamfer {
            get {
                return this.protective_chamferField;
            }
            set {
                this.protective_chamferField = value;
            }
        }
        
        /// <remarks/>
        public coating_fields coating {
            get {
                return this.coatingField;
            }
            set {
                this.coatingField = value;
            }
        }
        
        /// <remarks/>
        public form_tolerance_fields form_tolerance {
            get {
                return this.form_toleranceField;
            }
            set {
                this.form_toleranceField = value;
            }
        }
        
        /// <remarks/>
        public centering_tolerance_fields centering_tolerance {
            get {
                return this.centering_toleranceField;
            }
            set {
                this.centering_toleranceField = value;
            }
        }
        
        /// <remarks/>
        public surface_imperfection_fields surface_imperfection {
            get {
                return this.surface_imperfectionField;
            }
            set {
                this.surface_imperfectionField = value;
            }
        }
        
        /// <remarks/>
        public laser_damage_fields laser_damage {
            get {
                return this.laser_damageField;
            }
            set {
                this.laser_damageField = value;
            }
        }
        
        /// <remarks/>
        public texture_fields texture {
            get {
                return this.textureField;
            }
            set {
                this.textureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("surface_parameters")]
        public surface_parameter[] surface_parameters {
            get {
                return this.surface_parametersField;
            }
            set {
                this.surface_parametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surface_type {
            get {
                return this.surface_typeField;
            }
            set {
                this.surface_typeField = value;
            }
        }
    }
    
    /// <summary>
    ///Radius of curvature with +/- tolerance and its convex and plano flags.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class radius_of_curvature_fields {
        
        private double valueField;
        
        private double tol_minusField;
        
        private bool tol_minusFieldSpecified;
        
        private double tol_plusField;
        
        private bool tol_plusFieldSpecified;
        
        private bool convexField;
        
        private bool planoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double tol_minus {
            get {
                return this.tol_minusField;
            }
            set {
                this.tol_minusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tol_minusSpecified {
            get {
                return this.tol_minusFieldSpecified;
            }
            set {
                this.tol_minusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double tol_plus {
            get {
                return this.tol_plusField;
            }
            set {
                this.tol_plusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tol_plusSpecified {
            get {
                return this.tol_plusFieldSpecified;
            }
            set {
                this.tol_plusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool convex {
            get {
                return this.convexField;
            }
            set {
                this.convexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool plano {
            get {
                return this.planoField;
            }
            set {
                this.planoField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the laser damage threshold (ISO 10110-17). Optional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class laser_damage_fields {
        
        private double energy_density_thresholdField;
        
        private bool energy_density_thresholdFieldSpecified;
        
        private double wavelengthField;
        
        private bool wavelengthFieldSpecified;
        
        private double pulse_duration_groupField;
        
        private bool pulse_duration_groupFieldSpecified;
        
        private double pulse_rep_rateField;
        
        private bool pulse_rep_rateFieldSpecified;
        
        private int number_of_test_sitesField;
        
        private bool number_of_test_sitesFieldSpecified;
        
        private int number_of_pulses_per_siteField;
        
        private bool number_of_pulses_per_siteFieldSpecified;
        
        private double power_density_thresholdField;
        
        private bool power_density_thresholdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energy_density_threshold {
            get {
                return this.energy_density_thresholdField;
            }
            set {
                this.energy_density_thresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool energy_density_thresholdSpecified {
            get {
                return this.energy_density_thresholdFieldSpecified;
            }
            set {
                this.energy_density_thresholdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double wavelength {
            get {
                return this.wavelengthField;
            }
            set {
                this.wavelengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wavelengthSpecified {
            get {
                return this.wavelengthFieldSpecified;
            }
            set {
                this.wavelengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double pulse_duration_group {
            get {
                return this.pulse_duration_groupField;
            }
            set {
                this.pulse_duration_groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pulse_duration_groupSpecified {
            get {
                return this.pulse_duration_groupFieldSpecified;
            }
            set {
                this.pulse_duration_groupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double pulse_rep_rate {
            get {
                return this.pulse_rep_rateField;
            }
            set {
                this.pulse_rep_rateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pulse_rep_rateSpecified {
            get {
                return this.pulse_rep_rateFieldSpecified;
            }
            set {
                this.pulse_rep_rateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number_of_test_sites {
            get {
                return this.number_of_test_sitesField;
            }
            set {
                this.number_of_test_sitesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool number_of_test_sitesSpecified {
            get {
                return this.number_of_test_sitesFieldSpecified;
            }
            set {
                this.number_of_test_sitesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number_of_pulses_per_site {
            get {
                return this.number_of_pulses_per_siteField;
            }
            set {
                this.number_of_pulses_per_siteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool number_of_pulses_per_siteSpecified {
            get {
                return this.number_of_pulses_per_siteFieldSpecified;
            }
            set {
                this.number_of_pulses_per_siteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double power_density_threshold {
            get {
                return this.power_density_thresholdField;
            }
            set {
                this.power_density_thresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool power_density_thresholdSpecified {
            get {
                return this.power_density_thresholdFieldSpecified;
            }
            set {
                this.power_density_thresholdFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the surface imperfection tolerances 5/ N x A; C N x A; L N x A; E A. Optional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class surface_imperfection_fields {
        
        private double nField;
        
        private bool nFieldSpecified;
        
        private double aField;
        
        private bool aFieldSpecified;
        
        private double c_NField;
        
        private bool c_NFieldSpecified;
        
        private double c_AField;
        
        private bool c_AFieldSpecified;
        
        private double l_NField;
        
        private bool l_NFieldSpecified;
        
        private double l_AField;
        
        private bool l_AFieldSpecified;
        
        private double e_AField;
        
        private bool e_AFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double N {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSpecified {
            get {
                return this.nFieldSpecified;
            }
            set {
                this.nFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double C_N {
            get {
                return this.c_NField;
            }
            set {
                this.c_NField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C_NSpecified {
            get {
                return this.c_NFieldSpecified;
            }
            set {
                this.c_NFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double C_A {
            get {
                return this.c_AField;
            }
            set {
                this.c_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C_ASpecified {
            get {
                return this.c_AFieldSpecified;
            }
            set {
                this.c_AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double L_N {
            get {
                return this.l_NField;
            }
            set {
                this.l_NField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L_NSpecified {
            get {
                return this.l_NFieldSpecified;
            }
            set {
                this.l_NFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double L_A {
            get {
                return this.l_AField;
            }
            set {
                this.l_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L_ASpecified {
            get {
                return this.l_AFieldSpecified;
            }
            set {
                this.l_AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double E_A {
            get {
                return this.e_AField;
            }
            set {
                this.e_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E_ASpecified {
            get {
                return this.e_AFieldSpecified;
            }
            set {
                this.e_AFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the centering tolerance 4/ A (L). Optional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class centering_tolerance_fields {
        
        private double aField;
        
        private bool aFieldSpecified;
        
        private double lField;
        
        private bool lFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double L {
            get {
                return this.lField;
            }
            set {
                this.lField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LSpecified {
            get {
                return this.lFieldSpecified;
            }
            set {
                this.lFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the surface form tolerance 3/ A(B/C) RMSt RMSi RMSa. Optional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class form_tolerance_fields {
        
        private double aField;
        
        private bool aFieldSpecified;
        
        private double bField;
        
        private bool bFieldSpecified;
        
        private double cField;
        
        private bool cFieldSpecified;
        
        private double rMStField;
        
        private bool rMStFieldSpecified;
        
        private double rMSiField;
        
        private bool rMSiFieldSpecified;
        
        private double rMSaField;
        
        private bool rMSaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double A {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double B {
            get {
                return this.bField;
            }
            set {
                this.bField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSpecified {
            get {
                return this.bFieldSpecified;
            }
            set {
                this.bFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double C {
            get {
                return this.cField;
            }
            set {
                this.cField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSpecified {
            get {
                return this.cFieldSpecified;
            }
            set {
                this.cFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RMSt {
            get {
                return this.rMStField;
            }
            set {
                this.rMStField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RMStSpecified {
            get {
                return this.rMStFieldSpecified;
            }
            set {
                this.rMStFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RMSi {
            get {
                return this.rMSiField;
            }
            set {
                this.rMSiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RMSiSpecified {
            get {
                return this.rMSiFieldSpecified;
            }
            set {
                this.rMSiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RMSa {
            get {
                return this.rMSaField;
            }
            set {
                this.rMSaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RMSaSpecified {
            get {
                return this.rMSaFieldSpecified;
            }
            set {
                this.rMSaFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry describes the coating of a surface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class coating_fields {
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the two protective chamfer sizes with +/- tolerances. Optional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class protectve_chamfer_fields {
        
        private double value1Field;
        
        private double value1_tol_minusField;
        
        private bool value1_tol_minusFieldSpecified;
        
        private double value1_tol_plusField;
        
        private bool value1_tol_plusFieldSpecified;
        
        private double value2Field;
        
        private double value2_tol_minusField;
        
        private bool value2_tol_minusFieldSpecified;
        
        private double value2_tol_plusField;
        
        private bool value2_tol_plusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value1_tol_minus {
            get {
                return this.value1_tol_minusField;
            }
            set {
                this.value1_tol_minusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool value1_tol_minusSpecified {
            get {
                return this.value1_tol_minusFieldSpecified;
            }
            set {
                this.value1_tol_minusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value1_tol_plus {
            get {
                return this.value1_tol_plusField;
            }
            set {
                this.value1_tol_plusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool value1_tol_plusSpecified {
            get {
                return this.value1_tol_plusFieldSpecified;
            }
            set {
                this.value1_tol_plusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value2_tol_minus {
            get {
                return this.value2_tol_minusField;
            }
            set {
                this.value2_tol_minusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool value2_tol_minusSpecified {
            get {
                return this.value2_tol_minusFieldSpecified;
            }
            set {
                this.value2_tol_minusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double value2_tol_plus {
            get {
                return this.value2_tol_plusField;
            }
            set {
                this.value2_tol_plusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool value2_tol_plusSpecified {
            get {
                return this.value2_tol_plusFieldSpecified;
            }
            set {
                this.value2_tol_plusFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    ///This entry defines the surface texture: maximum rms roughness and its sampling lengths. Optional.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iso10110.example/Downloads/SingletISO10110.xsd")]
    public class texture_fields {
        
        private double max_permissible_rms_roughnessField;
        
        private double lower_limit_sampling_lengthField;
        
        private bool lower_limit_sampling_lengthFieldSpecified;
        
        private double upper_limit_sampling_lengthField;
        
        private bool upper_limit_sampling_lengthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double max_permissible_rms_roughness {
            get {
                return this.max_permissible_rms_roughnessField;
            }
            set {
                this.max_permissible_rms_roughnessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double lower_limit_sampling_length {
            get {
                return this.lower_limit_sampling_lengthField;
            }
            set {
                this.lower_limit_sampling_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lower_limit_sampling_lengthSpecified {
            get {
                return this.lower_limit_sampling_lengthFieldSpecified;
            }
            set {
                this.lower_limit_sampling_lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double upper_limit_sampling_length {
            get {
                return this.upper_limit_sampling_lengthField;
            }
            set {
                this.upper_limit_sampling_lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upper_limit_sampling_lengthSpecified {
            get {
                return this.upper_limit_sampling_lengthFieldSpecified;
            }
            set {
                this.upper_limit_sampling_lengthFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
