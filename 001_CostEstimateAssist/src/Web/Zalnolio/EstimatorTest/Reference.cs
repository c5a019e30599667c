namespace CostEstimateAssist.Web.Zalnolio.EstimatorTest {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://estimator.zalnoliosi.com/")]
    public partial class AuthHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string usernameField;
        
        private string passwordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                if ((string.Equals(this.usernameField, value, System.StringComparison.Ordinal) != true)) {
                    this.usernameField = value;
                    this.RaisePropertyChanged("username");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                if ((string.Equals(this.passwordField, value, System.StringComparison.Ordinal) != true)) {
                    this.passwordField = value;
                    this.RaisePropertyChanged("password");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEstimate", WrapperNamespace="http://estimator.zalnoliosi.com/", IsWrapped=true)]
    public partial class GetEstimateRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://estimator.zalnoliosi.com/")]
        public CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader AuthHeaderElement;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string singletXml;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int quantity;
        
        /// <remarks/>
        public GetEstimateRequest() {
        }
        
        /// <remarks/>
        public GetEstimateRequest(CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader AuthHeaderElement, string singletXml, int quantity) {
            this.AuthHeaderElement = AuthHeaderElement;
            this.singletXml = singletXml;
            this.quantity = quantity;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEstimateResponse", WrapperNamespace="http://estimator.zalnoliosi.com/", IsWrapped=true)]
    public partial class GetEstimateResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://estimator.zalnoliosi.com/")]
        public CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader AuthHeaderElement;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string result;
        
        /// <remarks/>
        public GetEstimateResponse() {
        }
        
        /// <remarks/>
        public GetEstimateResponse(CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader AuthHeaderElement, string result) {
            this.AuthHeaderElement = AuthHeaderElement;
            this.result = result;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface EstimatorApiPortTypeChannel : CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EstimatorApiPortTypeClient : System.ServiceModel.ClientBase<CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType>, CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType {
        
        /// <remarks/>
        public EstimatorApiPortTypeClient() {
        }
        
        /// <remarks/>
        public EstimatorApiPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public EstimatorApiPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public EstimatorApiPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public EstimatorApiPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateResponse CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType.GetEstimate(CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateRequest request) {
            return base.Channel.GetEstimate(request);
        }
        
        /// <remarks/>
        public string GetEstimate(ref CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader AuthHeaderElement, string singletXml, int quantity) {
            CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateRequest inValue = new CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateRequest();
            inValue.AuthHeaderElement = AuthHeaderElement;
            inValue.singletXml = singletXml;
            inValue.quantity = quantity;
            CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateResponse retVal = ((CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType)(this)).GetEstimate(inValue);
            AuthHeaderElement = retVal.AuthHeaderElement;
            return retVal.result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateResponse> CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType.GetEstimateAsync(CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateRequest request) {
            return base.Channel.GetEstimateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateResponse> GetEstimateAsync(CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader AuthHeaderElement, string singletXml, int quantity) {
            CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateRequest inValue = new CostEstimateAssist.Web.Zalnolio.EstimatorTest.GetEstimateRequest();
            inValue.AuthHeaderElement = AuthHeaderElement;
            inValue.singletXml = singletXml;
            inValue.quantity = quantity;
            return ((CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortType)(this)).GetEstimateAsync(inValue);
        }
    }
}
