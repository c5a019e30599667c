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
}

#pragma warning restore 1591
