#pragma warning disable 1591

namespace ErrorReporting.QuateVioReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseDataInfo", Namespace="http://schemas.datacontract.org/2004/07/QuateVio")]
    public partial struct LicenseDataInfo : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private int Edition1Field;
        private int Edition2Field;
        private int Expiration1Field;
        private int Expiration2Field;
        private int FoundVersionField;
        private string VersionStringField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Edition1 {
            get {
                return this.Edition1Field;
            }
            set {
                if ((this.Edition1Field.Equals(value) != true)) {
                    this.Edition1Field = value;
                    this.RaisePropertyChanged("Edition1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Edition2 {
            get {
                return this.Edition2Field;
            }
            set {
                if ((this.Edition2Field.Equals(value) != true)) {
                    this.Edition2Field = value;
                    this.RaisePropertyChanged("Edition2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Expiration1 {
            get {
                return this.Expiration1Field;
            }
            set {
                if ((this.Expiration1Field.Equals(value) != true)) {
                    this.Expiration1Field = value;
                    this.RaisePropertyChanged("Expiration1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Expiration2 {
            get {
                return this.Expiration2Field;
            }
            set {
                if ((this.Expiration2Field.Equals(value) != true)) {
                    this.Expiration2Field = value;
                    this.RaisePropertyChanged("Expiration2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FoundVersion {
            get {
                return this.FoundVersionField;
            }
            set {
                if ((this.FoundVersionField.Equals(value) != true)) {
                    this.FoundVersionField = value;
                    this.RaisePropertyChanged("FoundVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VersionString {
            get {
                return this.VersionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionStringField, value) != true)) {
                    this.VersionStringField = value;
                    this.RaisePropertyChanged("VersionString");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LMXAppDataInfo", Namespace="http://schemas.datacontract.org/2004/07/QuateVio")]
    public partial struct LMXAppDataInfo : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string AppDataField;
        private int BuildVersionField;
        private int MajorVersionField;
        private int MinorVersionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AppData {
            get {
                return this.AppDataField;
            }
            set {
                if ((object.ReferenceEquals(this.AppDataField, value) != true)) {
                    this.AppDataField = value;
                    this.RaisePropertyChanged("AppData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BuildVersion {
            get {
                return this.BuildVersionField;
            }
            set {
                if ((this.BuildVersionField.Equals(value) != true)) {
                    this.BuildVersionField = value;
                    this.RaisePropertyChanged("BuildVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int MajorVersion {
            get {
                return this.MajorVersionField;
            }
            set {
                if ((this.MajorVersionField.Equals(value) != true)) {
                    this.MajorVersionField = value;
                    this.RaisePropertyChanged("MajorVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int MinorVersion {
            get {
                return this.MinorVersionField;
            }
            set {
                if ((this.MinorVersionField.Equals(value) != true)) {
                    this.MinorVersionField = value;
                    this.RaisePropertyChanged("MinorVersion");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
