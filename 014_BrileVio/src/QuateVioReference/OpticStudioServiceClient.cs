namespace BrileVio.QuateVioReference {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OpticStudioServiceClient : System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>, BrileVio.QuateVioReference.IOpticStudioService {
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginPingTestDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndPingTestDelegate;
        
        private System.Threading.SendOrPostCallback onPingTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginActivateDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndActivateDelegate;
        
        private System.Threading.SendOrPostCallback onActivateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginClientInstallationResultDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndClientInstallationResultDelegate;
        
        private System.Threading.SendOrPostCallback onClientInstallationResultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginCreateUpdateDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndCreateUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onCreateUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginUpdateDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginFindUpdateDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndFindUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onFindUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginRegisterRecipientDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndRegisterRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginGetRecipientDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndGetRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onGetRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginLockSourceDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndLockSourceDelegate;
        
        private System.Threading.SendOrPostCallback onLockSourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginUnlockSourceDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndUnlockSourceDelegate;
        
        private System.Threading.SendOrPostCallback onUnlockSourceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginSetCertificateDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndSetCertificateDelegate;
        
        private System.Threading.SendOrPostCallback onSetCertificateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginGetCertificateDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndGetCertificateDelegate;
        
        private System.Threading.SendOrPostCallback onGetCertificateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginCloseRecipientDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndCloseRecipientDelegate;
        
        private System.Threading.SendOrPostCallback onCloseRecipientCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginCreateTransferDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndCreateTransferDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTransferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginTransferAwayDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndTransferAwayDelegate;
        
        private System.Threading.SendOrPostCallback onTransferAwayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginTransferInDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndTransferInDelegate;
        
        private System.Threading.SendOrPostCallback onTransferInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginCloseTransferDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndCloseTransferDelegate;
        
        private System.Threading.SendOrPostCallback onCloseTransferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginProductListDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndProductListDelegate;
        
        private System.Threading.SendOrPostCallback onProductListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginValidateLicenseDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndValidateLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onValidateLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginAuthenticateUserDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndAuthenticateUserDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginQueryLicenseDataDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndQueryLicenseDataDelegate;
        
        private System.Threading.SendOrPostCallback onQueryLicenseDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginQueryLMXApplicationDataDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndQueryLMXApplicationDataDelegate;
        
        private System.Threading.SendOrPostCallback onQueryLMXApplicationDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginQueryHeadlessApplicationDataDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndQueryHeadlessApplicationDataDelegate;
        
        private System.Threading.SendOrPostCallback onQueryHeadlessApplicationDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginOpenFileTransferDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndOpenFileTransferDelegate;
        
        private System.Threading.SendOrPostCallback onOpenFileTransferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginTransferFileChunkDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndTransferFileChunkDelegate;
        
        private System.Threading.SendOrPostCallback onTransferFileChunkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate onBeginCloseFileTransferDelegate;
        
        private System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate onEndCloseFileTransferDelegate;
        
        private System.Threading.SendOrPostCallback onCloseFileTransferCompletedDelegate;
        
        public OpticStudioServiceClient() {
        }
        
        public OpticStudioServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OpticStudioServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OpticStudioServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OpticStudioServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<BrileVio.QuateVioReference.PingTestCompletedEventArgs> PingTestCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.ActivateCompletedEventArgs> ActivateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClientInstallationResultCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.CreateUpdateCompletedEventArgs> CreateUpdateCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.UpdateCompletedEventArgs> UpdateCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.FindUpdateCompletedEventArgs> FindUpdateCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.RegisterRecipientCompletedEventArgs> RegisterRecipientCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.GetRecipientCompletedEventArgs> GetRecipientCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.LockSourceCompletedEventArgs> LockSourceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnlockSourceCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetCertificateCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.GetCertificateCompletedEventArgs> GetCertificateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseRecipientCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.CreateTransferCompletedEventArgs> CreateTransferCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.TransferAwayCompletedEventArgs> TransferAwayCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.TransferInCompletedEventArgs> TransferInCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseTransferCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.ProductListCompletedEventArgs> ProductListCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.ValidateLicenseCompletedEventArgs> ValidateLicenseCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.AuthenticateUserCompletedEventArgs> AuthenticateUserCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.QueryLicenseDataCompletedEventArgs> QueryLicenseDataCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.QueryLMXApplicationDataCompletedEventArgs> QueryLMXApplicationDataCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.QueryHeadlessApplicationDataCompletedEventArgs> QueryHeadlessApplicationDataCompleted;
        
        public event System.EventHandler<BrileVio.QuateVioReference.OpenFileTransferCompletedEventArgs> OpenFileTransferCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> TransferFileChunkCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseFileTransferCompleted;
        
        public int PingTest(int a, int b) {
            return base.Channel.PingTest(a, b);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPingTest(int a, int b, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPingTest(a, b, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndPingTest(System.IAsyncResult result) {
            return base.Channel.EndPingTest(result);
        }
        
        private System.IAsyncResult OnBeginPingTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int a = ((int)(inValues[0]));
            int b = ((int)(inValues[1]));
            return this.BeginPingTest(a, b, callback, asyncState);
        }
        
        private object[] OnEndPingTest(System.IAsyncResult result) {
            int retVal = this.EndPingTest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPingTestCompleted(object state) {
            if ((this.PingTestCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.PingTestCompleted(this, new BrileVio.QuateVioReference.PingTestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PingTestAsync(int a, int b) {
            this.PingTestAsync(a, b, null);
        }
        
        public void PingTestAsync(int a, int b, object userState) {
            if ((this.onBeginPingTestDelegate == null)) {
                this.onBeginPingTestDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginPingTest);
            }
            if ((this.onEndPingTestDelegate == null)) {
                this.onEndPingTestDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndPingTest);
            }
            if ((this.onPingTestCompletedDelegate == null)) {
                this.onPingTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingTestCompleted);
            }
            base.InvokeAsync(this.onBeginPingTestDelegate, new object[] {
                        a,
                        b}, this.onEndPingTestDelegate, this.onPingTestCompletedDelegate, userState);
        }
        
        public string Activate(string activationKey, string fingerPrint) {
            return base.Channel.Activate(activationKey, fingerPrint);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginActivate(string activationKey, string fingerPrint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivate(activationKey, fingerPrint, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndActivate(System.IAsyncResult result) {
            return base.Channel.EndActivate(result);
        }
        
        private System.IAsyncResult OnBeginActivate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string activationKey = ((string)(inValues[0]));
            string fingerPrint = ((string)(inValues[1]));
            return this.BeginActivate(activationKey, fingerPrint, callback, asyncState);
        }
        
        private object[] OnEndActivate(System.IAsyncResult result) {
            string retVal = this.EndActivate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateCompleted(object state) {
            if ((this.ActivateCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.ActivateCompleted(this, new BrileVio.QuateVioReference.ActivateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ActivateAsync(string activationKey, string fingerPrint) {
            this.ActivateAsync(activationKey, fingerPrint, null);
        }
        
        public void ActivateAsync(string activationKey, string fingerPrint, object userState) {
            if ((this.onBeginActivateDelegate == null)) {
                this.onBeginActivateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginActivate);
            }
            if ((this.onEndActivateDelegate == null)) {
                this.onEndActivateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndActivate);
            }
            if ((this.onActivateCompletedDelegate == null)) {
                this.onActivateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateCompleted);
            }
            base.InvokeAsync(this.onBeginActivateDelegate, new object[] {
                        activationKey,
                        fingerPrint}, this.onEndActivateDelegate, this.onActivateCompletedDelegate, userState);
        }
        
        public void ClientInstallationResult(string code, string result) {
            base.Channel.ClientInstallationResult(code, result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClientInstallationResult(string code, string result, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClientInstallationResult(code, result, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndClientInstallationResult(System.IAsyncResult result) {
            base.Channel.EndClientInstallationResult(result);
        }
        
        private System.IAsyncResult OnBeginClientInstallationResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            string result = ((string)(inValues[1]));
            return this.BeginClientInstallationResult(code, result, callback, asyncState);
        }
        
        private object[] OnEndClientInstallationResult(System.IAsyncResult result) {
            this.EndClientInstallationResult(result);
            return null;
        }
        
        private void OnClientInstallationResultCompleted(object state) {
            if ((this.ClientInstallationResultCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.ClientInstallationResultCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClientInstallationResultAsync(string code, string result) {
            this.ClientInstallationResultAsync(code, result, null);
        }
        
        public void ClientInstallationResultAsync(string code, string result, object userState) {
            if ((this.onBeginClientInstallationResultDelegate == null)) {
                this.onBeginClientInstallationResultDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginClientInstallationResult);
            }
            if ((this.onEndClientInstallationResultDelegate == null)) {
                this.onEndClientInstallationResultDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndClientInstallationResult);
            }
            if ((this.onClientInstallationResultCompletedDelegate == null)) {
                this.onClientInstallationResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClientInstallationResultCompleted);
            }
            base.InvokeAsync(this.onBeginClientInstallationResultDelegate, new object[] {
                        code,
                        result}, this.onEndClientInstallationResultDelegate, this.onClientInstallationResultCompletedDelegate, userState);
        }
        
        public string CreateUpdate(string v2cFile) {
            return base.Channel.CreateUpdate(v2cFile);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateUpdate(string v2cFile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateUpdate(v2cFile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCreateUpdate(System.IAsyncResult result) {
            return base.Channel.EndCreateUpdate(result);
        }
        
        private System.IAsyncResult OnBeginCreateUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string v2cFile = ((string)(inValues[0]));
            return this.BeginCreateUpdate(v2cFile, callback, asyncState);
        }
        
        private object[] OnEndCreateUpdate(System.IAsyncResult result) {
            string retVal = this.EndCreateUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateUpdateCompleted(object state) {
            if ((this.CreateUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateUpdateCompleted(this, new BrileVio.QuateVioReference.CreateUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateUpdateAsync(string v2cFile) {
            this.CreateUpdateAsync(v2cFile, null);
        }
        
        public void CreateUpdateAsync(string v2cFile, object userState) {
            if ((this.onBeginCreateUpdateDelegate == null)) {
                this.onBeginCreateUpdateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginCreateUpdate);
            }
            if ((this.onEndCreateUpdateDelegate == null)) {
                this.onEndCreateUpdateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndCreateUpdate);
            }
            if ((this.onCreateUpdateCompletedDelegate == null)) {
                this.onCreateUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginCreateUpdateDelegate, new object[] {
                        v2cFile}, this.onEndCreateUpdateDelegate, this.onCreateUpdateCompletedDelegate, userState);
        }
        
        public string Update(string updateKey, string keyId) {
            return base.Channel.Update(updateKey, keyId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdate(string updateKey, string keyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdate(updateKey, keyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUpdate(System.IAsyncResult result) {
            return base.Channel.EndUpdate(result);
        }
        
        private System.IAsyncResult OnBeginUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string updateKey = ((string)(inValues[0]));
            string keyId = ((string)(inValues[1]));
            return this.BeginUpdate(updateKey, keyId, callback, asyncState);
        }
        
        private object[] OnEndUpdate(System.IAsyncResult result) {
            string retVal = this.EndUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCompleted(object state) {
            if ((this.UpdateCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCompleted(this, new BrileVio.QuateVioReference.UpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAsync(string updateKey, string keyId) {
            this.UpdateAsync(updateKey, keyId, null);
        }
        
        public void UpdateAsync(string updateKey, string keyId, object userState) {
            if ((this.onBeginUpdateDelegate == null)) {
                this.onBeginUpdateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginUpdate);
            }
            if ((this.onEndUpdateDelegate == null)) {
                this.onEndUpdateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndUpdate);
            }
            if ((this.onUpdateCompletedDelegate == null)) {
                this.onUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDelegate, new object[] {
                        updateKey,
                        keyId}, this.onEndUpdateDelegate, this.onUpdateCompletedDelegate, userState);
        }
        
        public string FindUpdate(string keyId) {
            return base.Channel.FindUpdate(keyId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFindUpdate(string keyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindUpdate(keyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndFindUpdate(System.IAsyncResult result) {
            return base.Channel.EndFindUpdate(result);
        }
        
        private System.IAsyncResult OnBeginFindUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string keyId = ((string)(inValues[0]));
            return this.BeginFindUpdate(keyId, callback, asyncState);
        }
        
        private object[] OnEndFindUpdate(System.IAsyncResult result) {
            string retVal = this.EndFindUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindUpdateCompleted(object state) {
            if ((this.FindUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindUpdateCompleted(this, new BrileVio.QuateVioReference.FindUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindUpdateAsync(string keyId) {
            this.FindUpdateAsync(keyId, null);
        }
        
        public void FindUpdateAsync(string keyId, object userState) {
            if ((this.onBeginFindUpdateDelegate == null)) {
                this.onBeginFindUpdateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginFindUpdate);
            }
            if ((this.onEndFindUpdateDelegate == null)) {
                this.onEndFindUpdateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndFindUpdate);
            }
            if ((this.onFindUpdateCompletedDelegate == null)) {
                this.onFindUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginFindUpdateDelegate, new object[] {
                        keyId}, this.onEndFindUpdateDelegate, this.onFindUpdateCompletedDelegate, userState);
        }
        
        public string RegisterRecipient(string recipient) {
            return base.Channel.RegisterRecipient(recipient);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterRecipient(string recipient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterRecipient(recipient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndRegisterRecipient(System.IAsyncResult result) {
            return base.Channel.EndRegisterRecipient(result);
        }
        
        private System.IAsyncResult OnBeginRegisterRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipient = ((string)(inValues[0]));
            return this.BeginRegisterRecipient(recipient, callback, asyncState);
        }
        
        private object[] OnEndRegisterRecipient(System.IAsyncResult result) {
            string retVal = this.EndRegisterRecipient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRegisterRecipientCompleted(object state) {
            if ((this.RegisterRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterRecipientCompleted(this, new BrileVio.QuateVioReference.RegisterRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterRecipientAsync(string recipient) {
            this.RegisterRecipientAsync(recipient, null);
        }
        
        public void RegisterRecipientAsync(string recipient, object userState) {
            if ((this.onBeginRegisterRecipientDelegate == null)) {
                this.onBeginRegisterRecipientDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginRegisterRecipient);
            }
            if ((this.onEndRegisterRecipientDelegate == null)) {
                this.onEndRegisterRecipientDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndRegisterRecipient);
            }
            if ((this.onRegisterRecipientCompletedDelegate == null)) {
                this.onRegisterRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterRecipientCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterRecipientDelegate, new object[] {
                        recipient}, this.onEndRegisterRecipientDelegate, this.onRegisterRecipientCompletedDelegate, userState);
        }
        
        public string GetRecipient(string recipientId) {
            return base.Channel.GetRecipient(recipientId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRecipient(string recipientId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRecipient(recipientId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetRecipient(System.IAsyncResult result) {
            return base.Channel.EndGetRecipient(result);
        }
        
        private System.IAsyncResult OnBeginGetRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipientId = ((string)(inValues[0]));
            return this.BeginGetRecipient(recipientId, callback, asyncState);
        }
        
        private object[] OnEndGetRecipient(System.IAsyncResult result) {
            string retVal = this.EndGetRecipient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRecipientCompleted(object state) {
            if ((this.GetRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRecipientCompleted(this, new BrileVio.QuateVioReference.GetRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRecipientAsync(string recipientId) {
            this.GetRecipientAsync(recipientId, null);
        }
        
        public void GetRecipientAsync(string recipientId, object userState) {
            if ((this.onBeginGetRecipientDelegate == null)) {
                this.onBeginGetRecipientDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginGetRecipient);
            }
            if ((this.onEndGetRecipientDelegate == null)) {
                this.onEndGetRecipientDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndGetRecipient);
            }
            if ((this.onGetRecipientCompletedDelegate == null)) {
                this.onGetRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRecipientCompleted);
            }
            base.InvokeAsync(this.onBeginGetRecipientDelegate, new object[] {
                        recipientId}, this.onEndGetRecipientDelegate, this.onGetRecipientCompletedDelegate, userState);
        }
        
        public bool LockSource(string recipientId) {
            return base.Channel.LockSource(recipientId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLockSource(string recipientId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLockSource(recipientId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndLockSource(System.IAsyncResult result) {
            return base.Channel.EndLockSource(result);
        }
        
        private System.IAsyncResult OnBeginLockSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipientId = ((string)(inValues[0]));
            return this.BeginLockSource(recipientId, callback, asyncState);
        }
        
        private object[] OnEndLockSource(System.IAsyncResult result) {
            bool retVal = this.EndLockSource(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLockSourceCompleted(object state) {
            if ((this.LockSourceCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.LockSourceCompleted(this, new BrileVio.QuateVioReference.LockSourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LockSourceAsync(string recipientId) {
            this.LockSourceAsync(recipientId, null);
        }
        
        public void LockSourceAsync(string recipientId, object userState) {
            if ((this.onBeginLockSourceDelegate == null)) {
                this.onBeginLockSourceDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginLockSource);
            }
            if ((this.onEndLockSourceDelegate == null)) {
                this.onEndLockSourceDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndLockSource);
            }
            if ((this.onLockSourceCompletedDelegate == null)) {
                this.onLockSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLockSourceCompleted);
            }
            base.InvokeAsync(this.onBeginLockSourceDelegate, new object[] {
                        recipientId}, this.onEndLockSourceDelegate, this.onLockSourceCompletedDelegate, userState);
        }
        
        public void UnlockSource(string recipientId) {
            base.Channel.UnlockSource(recipientId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnlockSource(string recipientId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnlockSource(recipientId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUnlockSource(System.IAsyncResult result) {
            base.Channel.EndUnlockSource(result);
        }
        
        private System.IAsyncResult OnBeginUnlockSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipientId = ((string)(inValues[0]));
            return this.BeginUnlockSource(recipientId, callback, asyncState);
        }
        
        private object[] OnEndUnlockSource(System.IAsyncResult result) {
            this.EndUnlockSource(result);
            return null;
        }
        
        private void OnUnlockSourceCompleted(object state) {
            if ((this.UnlockSourceCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnlockSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnlockSourceAsync(string recipientId) {
            this.UnlockSourceAsync(recipientId, null);
        }
        
        public void UnlockSourceAsync(string recipientId, object userState) {
            if ((this.onBeginUnlockSourceDelegate == null)) {
                this.onBeginUnlockSourceDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginUnlockSource);
            }
            if ((this.onEndUnlockSourceDelegate == null)) {
                this.onEndUnlockSourceDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndUnlockSource);
            }
            if ((this.onUnlockSourceCompletedDelegate == null)) {
                this.onUnlockSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnlockSourceCompleted);
            }
            base.InvokeAsync(this.onBeginUnlockSourceDelegate, new object[] {
                        recipientId}, this.onEndUnlockSourceDelegate, this.onUnlockSourceCompletedDelegate, userState);
        }
        
        public void SetCertificate(string recipientId, string certificate) {
            base.Channel.SetCertificate(recipientId, certificate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetCertificate(string recipientId, string certificate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetCertificate(recipientId, certificate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetCertificate(System.IAsyncResult result) {
            base.Channel.EndSetCertificate(result);
        }
        
        private System.IAsyncResult OnBeginSetCertificate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipientId = ((string)(inValues[0]));
            string certificate = ((string)(inValues[1]));
            return this.BeginSetCertificate(recipientId, certificate, callback, asyncState);
        }
        
        private object[] OnEndSetCertificate(System.IAsyncResult result) {
            this.EndSetCertificate(result);
            return null;
        }
        
        private void OnSetCertificateCompleted(object state) {
            if ((this.SetCertificateCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetCertificateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetCertificateAsync(string recipientId, string certificate) {
            this.SetCertificateAsync(recipientId, certificate, null);
        }
        
        public void SetCertificateAsync(string recipientId, string certificate, object userState) {
            if ((this.onBeginSetCertificateDelegate == null)) {
                this.onBeginSetCertificateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginSetCertificate);
            }
            if ((this.onEndSetCertificateDelegate == null)) {
                this.onEndSetCertificateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndSetCertificate);
            }
            if ((this.onSetCertificateCompletedDelegate == null)) {
                this.onSetCertificateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetCertificateCompleted);
            }
            base.InvokeAsync(this.onBeginSetCertificateDelegate, new object[] {
                        recipientId,
                        certificate}, this.onEndSetCertificateDelegate, this.onSetCertificateCompletedDelegate, userState);
        }
        
        public string GetCertificate(string recipientId) {
            return base.Channel.GetCertificate(recipientId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCertificate(string recipientId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCertificate(recipientId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetCertificate(System.IAsyncResult result) {
            return base.Channel.EndGetCertificate(result);
        }
        
        private System.IAsyncResult OnBeginGetCertificate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipientId = ((string)(inValues[0]));
            return this.BeginGetCertificate(recipientId, callback, asyncState);
        }
        
        private object[] OnEndGetCertificate(System.IAsyncResult result) {
            string retVal = this.EndGetCertificate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCertificateCompleted(object state) {
            if ((this.GetCertificateCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCertificateCompleted(this, new BrileVio.QuateVioReference.GetCertificateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCertificateAsync(string recipientId) {
            this.GetCertificateAsync(recipientId, null);
        }
        
        public void GetCertificateAsync(string recipientId, object userState) {
            if ((this.onBeginGetCertificateDelegate == null)) {
                this.onBeginGetCertificateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginGetCertificate);
            }
            if ((this.onEndGetCertificateDelegate == null)) {
                this.onEndGetCertificateDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndGetCertificate);
            }
            if ((this.onGetCertificateCompletedDelegate == null)) {
                this.onGetCertificateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCertificateCompleted);
            }
            base.InvokeAsync(this.onBeginGetCertificateDelegate, new object[] {
                        recipientId}, this.onEndGetCertificateDelegate, this.onGetCertificateCompletedDelegate, userState);
        }
        
        public void CloseRecipient(string recipientId) {
            base.Channel.CloseRecipient(recipientId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCloseRecipient(string recipientId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseRecipient(recipientId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCloseRecipient(System.IAsyncResult result) {
            base.Channel.EndCloseRecipient(result);
        }
        
        private System.IAsyncResult OnBeginCloseRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recipientId = ((string)(inValues[0]));
            return this.BeginCloseRecipient(recipientId, callback, asyncState);
        }
        
        private object[] OnEndCloseRecipient(System.IAsyncResult result) {
            this.EndCloseRecipient(result);
            return null;
        }
        
        private void OnCloseRecipientCompleted(object state) {
            if ((this.CloseRecipientCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseRecipientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseRecipientAsync(string recipientId) {
            this.CloseRecipientAsync(recipientId, null);
        }
        
        public void CloseRecipientAsync(string recipientId, object userState) {
            if ((this.onBeginCloseRecipientDelegate == null)) {
                this.onBeginCloseRecipientDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginCloseRecipient);
            }
            if ((this.onEndCloseRecipientDelegate == null)) {
                this.onEndCloseRecipientDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndCloseRecipient);
            }
            if ((this.onCloseRecipientCompletedDelegate == null)) {
                this.onCloseRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseRecipientCompleted);
            }
            base.InvokeAsync(this.onBeginCloseRecipientDelegate, new object[] {
                        recipientId}, this.onEndCloseRecipientDelegate, this.onCloseRecipientCompletedDelegate, userState);
        }
        
        public System.Tuple<string, string> CreateTransfer() {
            return base.Channel.CreateTransfer();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateTransfer(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTransfer(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Tuple<string, string> EndCreateTransfer(System.IAsyncResult result) {
            return base.Channel.EndCreateTransfer(result);
        }
        
        private System.IAsyncResult OnBeginCreateTransfer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginCreateTransfer(callback, asyncState);
        }
        
        private object[] OnEndCreateTransfer(System.IAsyncResult result) {
            System.Tuple<string, string> retVal = this.EndCreateTransfer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateTransferCompleted(object state) {
            if ((this.CreateTransferCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTransferCompleted(this, new BrileVio.QuateVioReference.CreateTransferCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateTransferAsync() {
            this.CreateTransferAsync(null);
        }
        
        public void CreateTransferAsync(object userState) {
            if ((this.onBeginCreateTransferDelegate == null)) {
                this.onBeginCreateTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginCreateTransfer);
            }
            if ((this.onEndCreateTransferDelegate == null)) {
                this.onEndCreateTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndCreateTransfer);
            }
            if ((this.onCreateTransferCompletedDelegate == null)) {
                this.onCreateTransferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTransferCompleted);
            }
            base.InvokeAsync(this.onBeginCreateTransferDelegate, null, this.onEndCreateTransferDelegate, this.onCreateTransferCompletedDelegate, userState);
        }
        
        public bool TransferAway(string transferId, string certificate, string email) {
            return base.Channel.TransferAway(transferId, certificate, email);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransferAway(string transferId, string certificate, string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferAway(transferId, certificate, email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTransferAway(System.IAsyncResult result) {
            return base.Channel.EndTransferAway(result);
        }
        
        private System.IAsyncResult OnBeginTransferAway(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string transferId = ((string)(inValues[0]));
            string certificate = ((string)(inValues[1]));
            string email = ((string)(inValues[2]));
            return this.BeginTransferAway(transferId, certificate, email, callback, asyncState);
        }
        
        private object[] OnEndTransferAway(System.IAsyncResult result) {
            bool retVal = this.EndTransferAway(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTransferAwayCompleted(object state) {
            if ((this.TransferAwayCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferAwayCompleted(this, new BrileVio.QuateVioReference.TransferAwayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferAwayAsync(string transferId, string certificate, string email) {
            this.TransferAwayAsync(transferId, certificate, email, null);
        }
        
        public void TransferAwayAsync(string transferId, string certificate, string email, object userState) {
            if ((this.onBeginTransferAwayDelegate == null)) {
                this.onBeginTransferAwayDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginTransferAway);
            }
            if ((this.onEndTransferAwayDelegate == null)) {
                this.onEndTransferAwayDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndTransferAway);
            }
            if ((this.onTransferAwayCompletedDelegate == null)) {
                this.onTransferAwayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferAwayCompleted);
            }
            base.InvokeAsync(this.onBeginTransferAwayDelegate, new object[] {
                        transferId,
                        certificate,
                        email}, this.onEndTransferAwayDelegate, this.onTransferAwayCompletedDelegate, userState);
        }
        
        public string TransferIn(string transferId, string fingerprint) {
            return base.Channel.TransferIn(transferId, fingerprint);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransferIn(string transferId, string fingerprint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferIn(transferId, fingerprint, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndTransferIn(System.IAsyncResult result) {
            return base.Channel.EndTransferIn(result);
        }
        
        private System.IAsyncResult OnBeginTransferIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string transferId = ((string)(inValues[0]));
            string fingerprint = ((string)(inValues[1]));
            return this.BeginTransferIn(transferId, fingerprint, callback, asyncState);
        }
        
        private object[] OnEndTransferIn(System.IAsyncResult result) {
            string retVal = this.EndTransferIn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTransferInCompleted(object state) {
            if ((this.TransferInCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferInCompleted(this, new BrileVio.QuateVioReference.TransferInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferInAsync(string transferId, string fingerprint) {
            this.TransferInAsync(transferId, fingerprint, null);
        }
        
        public void TransferInAsync(string transferId, string fingerprint, object userState) {
            if ((this.onBeginTransferInDelegate == null)) {
                this.onBeginTransferInDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginTransferIn);
            }
            if ((this.onEndTransferInDelegate == null)) {
                this.onEndTransferInDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndTransferIn);
            }
            if ((this.onTransferInCompletedDelegate == null)) {
                this.onTransferInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferInCompleted);
            }
            base.InvokeAsync(this.onBeginTransferInDelegate, new object[] {
                        transferId,
                        fingerprint}, this.onEndTransferInDelegate, this.onTransferInCompletedDelegate, userState);
        }
        
        public void CloseTransfer(string transferId) {
            base.Channel.CloseTransfer(transferId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCloseTransfer(string transferId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseTransfer(transferId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCloseTransfer(System.IAsyncResult result) {
            base.Channel.EndCloseTransfer(result);
        }
        
        private System.IAsyncResult OnBeginCloseTransfer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string transferId = ((string)(inValues[0]));
            return this.BeginCloseTransfer(transferId, callback, asyncState);
        }
        
        private object[] OnEndCloseTransfer(System.IAsyncResult result) {
            this.EndCloseTransfer(result);
            return null;
        }
        
        private void OnCloseTransferCompleted(object state) {
            if ((this.CloseTransferCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseTransferCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseTransferAsync(string transferId) {
            this.CloseTransferAsync(transferId, null);
        }
        
        public void CloseTransferAsync(string transferId, object userState) {
            if ((this.onBeginCloseTransferDelegate == null)) {
                this.onBeginCloseTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginCloseTransfer);
            }
            if ((this.onEndCloseTransferDelegate == null)) {
                this.onEndCloseTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndCloseTransfer);
            }
            if ((this.onCloseTransferCompletedDelegate == null)) {
                this.onCloseTransferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseTransferCompleted);
            }
            base.InvokeAsync(this.onBeginCloseTransferDelegate, new object[] {
                        transferId}, this.onEndCloseTransferDelegate, this.onCloseTransferCompletedDelegate, userState);
        }
        
        public string ProductList() {
            return base.Channel.ProductList();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProductList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProductList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndProductList(System.IAsyncResult result) {
            return base.Channel.EndProductList(result);
        }
        
        private System.IAsyncResult OnBeginProductList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginProductList(callback, asyncState);
        }
        
        private object[] OnEndProductList(System.IAsyncResult result) {
            string retVal = this.EndProductList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnProductListCompleted(object state) {
            if ((this.ProductListCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.ProductListCompleted(this, new BrileVio.QuateVioReference.ProductListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ProductListAsync() {
            this.ProductListAsync(null);
        }
        
        public void ProductListAsync(object userState) {
            if ((this.onBeginProductListDelegate == null)) {
                this.onBeginProductListDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginProductList);
            }
            if ((this.onEndProductListDelegate == null)) {
                this.onEndProductListDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndProductList);
            }
            if ((this.onProductListCompletedDelegate == null)) {
                this.onProductListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProductListCompleted);
            }
            base.InvokeAsync(this.onBeginProductListDelegate, null, this.onEndProductListDelegate, this.onProductListCompletedDelegate, userState);
        }
        
        public string ValidateLicense(string token, string licenseNumber, string fingerprint) {
            return base.Channel.ValidateLicense(token, licenseNumber, fingerprint);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateLicense(string token, string licenseNumber, string fingerprint, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateLicense(token, licenseNumber, fingerprint, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndValidateLicense(System.IAsyncResult result) {
            return base.Channel.EndValidateLicense(result);
        }
        
        private System.IAsyncResult OnBeginValidateLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            string licenseNumber = ((string)(inValues[1]));
            string fingerprint = ((string)(inValues[2]));
            return this.BeginValidateLicense(token, licenseNumber, fingerprint, callback, asyncState);
        }
        
        private object[] OnEndValidateLicense(System.IAsyncResult result) {
            string retVal = this.EndValidateLicense(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateLicenseCompleted(object state) {
            if ((this.ValidateLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateLicenseCompleted(this, new BrileVio.QuateVioReference.ValidateLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateLicenseAsync(string token, string licenseNumber, string fingerprint) {
            this.ValidateLicenseAsync(token, licenseNumber, fingerprint, null);
        }
        
        public void ValidateLicenseAsync(string token, string licenseNumber, string fingerprint, object userState) {
            if ((this.onBeginValidateLicenseDelegate == null)) {
                this.onBeginValidateLicenseDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginValidateLicense);
            }
            if ((this.onEndValidateLicenseDelegate == null)) {
                this.onEndValidateLicenseDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndValidateLicense);
            }
            if ((this.onValidateLicenseCompletedDelegate == null)) {
                this.onValidateLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginValidateLicenseDelegate, new object[] {
                        token,
                        licenseNumber,
                        fingerprint}, this.onEndValidateLicenseDelegate, this.onValidateLicenseCompletedDelegate, userState);
        }
        
        public string AuthenticateUser(string username, string password) {
            return base.Channel.AuthenticateUser(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuthenticateUser(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateUser(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAuthenticateUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateUser(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginAuthenticateUser(username, password, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateUser(System.IAsyncResult result) {
            string retVal = this.EndAuthenticateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateUserCompleted(object state) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateUserCompleted(this, new BrileVio.QuateVioReference.AuthenticateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthenticateUserAsync(string username, string password) {
            this.AuthenticateUserAsync(username, password, null);
        }
        
        public void AuthenticateUserAsync(string username, string password, object userState) {
            if ((this.onBeginAuthenticateUserDelegate == null)) {
                this.onBeginAuthenticateUserDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginAuthenticateUser);
            }
            if ((this.onEndAuthenticateUserDelegate == null)) {
                this.onEndAuthenticateUserDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndAuthenticateUser);
            }
            if ((this.onAuthenticateUserCompletedDelegate == null)) {
                this.onAuthenticateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateUserDelegate, new object[] {
                        username,
                        password}, this.onEndAuthenticateUserDelegate, this.onAuthenticateUserCompletedDelegate, userState);
        }
        
        public ErrorReporting.QuateVioReference.LicenseDataInfo QueryLicenseData(int callingVersion, string serialCode) {
            return base.Channel.QueryLicenseData(callingVersion, serialCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginQueryLicenseData(int callingVersion, string serialCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryLicenseData(callingVersion, serialCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ErrorReporting.QuateVioReference.LicenseDataInfo EndQueryLicenseData(System.IAsyncResult result) {
            return base.Channel.EndQueryLicenseData(result);
        }
        
        private System.IAsyncResult OnBeginQueryLicenseData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int callingVersion = ((int)(inValues[0]));
            string serialCode = ((string)(inValues[1]));
            return this.BeginQueryLicenseData(callingVersion, serialCode, callback, asyncState);
        }
        
        private object[] OnEndQueryLicenseData(System.IAsyncResult result) {
            ErrorReporting.QuateVioReference.LicenseDataInfo retVal = this.EndQueryLicenseData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQueryLicenseDataCompleted(object state) {
            if ((this.QueryLicenseDataCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueryLicenseDataCompleted(this, new BrileVio.QuateVioReference.QueryLicenseDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void QueryLicenseDataAsync(int callingVersion, string serialCode) {
            this.QueryLicenseDataAsync(callingVersion, serialCode, null);
        }
        
        public void QueryLicenseDataAsync(int callingVersion, string serialCode, object userState) {
            if ((this.onBeginQueryLicenseDataDelegate == null)) {
                this.onBeginQueryLicenseDataDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginQueryLicenseData);
            }
            if ((this.onEndQueryLicenseDataDelegate == null)) {
                this.onEndQueryLicenseDataDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndQueryLicenseData);
            }
            if ((this.onQueryLicenseDataCompletedDelegate == null)) {
                this.onQueryLicenseDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryLicenseDataCompleted);
            }
            base.InvokeAsync(this.onBeginQueryLicenseDataDelegate, new object[] {
                        callingVersion,
                        serialCode}, this.onEndQueryLicenseDataDelegate, this.onQueryLicenseDataCompletedDelegate, userState);
        }
        
        public ErrorReporting.QuateVioReference.LMXAppDataInfo QueryLMXApplicationData(int callingVersion, string serialCode) {
            return base.Channel.QueryLMXApplicationData(callingVersion, serialCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginQueryLMXApplicationData(int callingVersion, string serialCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryLMXApplicationData(callingVersion, serialCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ErrorReporting.QuateVioReference.LMXAppDataInfo EndQueryLMXApplicationData(System.IAsyncResult result) {
            return base.Channel.EndQueryLMXApplicationData(result);
        }
        
        private System.IAsyncResult OnBeginQueryLMXApplicationData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int callingVersion = ((int)(inValues[0]));
            string serialCode = ((string)(inValues[1]));
            return this.BeginQueryLMXApplicationData(callingVersion, serialCode, callback, asyncState);
        }
        
        private object[] OnEndQueryLMXApplicationData(System.IAsyncResult result) {
            ErrorReporting.QuateVioReference.LMXAppDataInfo retVal = this.EndQueryLMXApplicationData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQueryLMXApplicationDataCompleted(object state) {
            if ((this.QueryLMXApplicationDataCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueryLMXApplicationDataCompleted(this, new BrileVio.QuateVioReference.QueryLMXApplicationDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void QueryLMXApplicationDataAsync(int callingVersion, string serialCode) {
            this.QueryLMXApplicationDataAsync(callingVersion, serialCode, null);
        }
        
        public void QueryLMXApplicationDataAsync(int callingVersion, string serialCode, object userState) {
            if ((this.onBeginQueryLMXApplicationDataDelegate == null)) {
                this.onBeginQueryLMXApplicationDataDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginQueryLMXApplicationData);
            }
            if ((this.onEndQueryLMXApplicationDataDelegate == null)) {
                this.onEndQueryLMXApplicationDataDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndQueryLMXApplicationData);
            }
            if ((this.onQueryLMXApplicationDataCompletedDelegate == null)) {
                this.onQueryLMXApplicationDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryLMXApplicationDataCompleted);
            }
            base.InvokeAsync(this.onBeginQueryLMXApplicationDataDelegate, new object[] {
                        callingVersion,
                        serialCode}, this.onEndQueryLMXApplicationDataDelegate, this.onQueryLMXApplicationDataCompletedDelegate, userState);
        }
        
        public ErrorReporting.QuateVioReference.LMXAppDataInfo QueryHeadlessApplicationData(string callingApp, int callingVersion, string serialCode) {
            return base.Channel.QueryHeadlessApplicationData(callingApp, callingVersion, serialCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginQueryHeadlessApplicationData(string callingApp, int callingVersion, string serialCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryHeadlessApplicationData(callingApp, callingVersion, serialCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ErrorReporting.QuateVioReference.LMXAppDataInfo EndQueryHeadlessApplicationData(System.IAsyncResult result) {
            return base.Channel.EndQueryHeadlessApplicationData(result);
        }
        
        private System.IAsyncResult OnBeginQueryHeadlessApplicationData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string callingApp = ((string)(inValues[0]));
            int callingVersion = ((int)(inValues[1]));
            string serialCode = ((string)(inValues[2]));
            return this.BeginQueryHeadlessApplicationData(callingApp, callingVersion, serialCode, callback, asyncState);
        }
        
        private object[] OnEndQueryHeadlessApplicationData(System.IAsyncResult result) {
            ErrorReporting.QuateVioReference.LMXAppDataInfo retVal = this.EndQueryHeadlessApplicationData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQueryHeadlessApplicationDataCompleted(object state) {
            if ((this.QueryHeadlessApplicationDataCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueryHeadlessApplicationDataCompleted(this, new BrileVio.QuateVioReference.QueryHeadlessApplicationDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void QueryHeadlessApplicationDataAsync(string callingApp, int callingVersion, string serialCode) {
            this.QueryHeadlessApplicationDataAsync(callingApp, callingVersion, serialCode, null);
        }
        
        public void QueryHeadlessApplicationDataAsync(string callingApp, int callingVersion, string serialCode, object userState) {
            if ((this.onBeginQueryHeadlessApplicationDataDelegate == null)) {
                this.onBeginQueryHeadlessApplicationDataDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginQueryHeadlessApplicationData);
            }
            if ((this.onEndQueryHeadlessApplicationDataDelegate == null)) {
                this.onEndQueryHeadlessApplicationDataDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndQueryHeadlessApplicationData);
            }
            if ((this.onQueryHeadlessApplicationDataCompletedDelegate == null)) {
                this.onQueryHeadlessApplicationDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryHeadlessApplicationDataCompleted);
            }
            base.InvokeAsync(this.onBeginQueryHeadlessApplicationDataDelegate, new object[] {
                        callingApp,
                        callingVersion,
                        serialCode}, this.onEndQueryHeadlessApplicationDataDelegate, this.onQueryHeadlessApplicationDataCompletedDelegate, userState);
        }
        
        public string OpenFileTransfer(string meta) {
            return base.Channel.OpenFileTransfer(meta);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOpenFileTransfer(string meta, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOpenFileTransfer(meta, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndOpenFileTransfer(System.IAsyncResult result) {
            return base.Channel.EndOpenFileTransfer(result);
        }
        
        private System.IAsyncResult OnBeginOpenFileTransfer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string meta = ((string)(inValues[0]));
            return this.BeginOpenFileTransfer(meta, callback, asyncState);
        }
        
        private object[] OnEndOpenFileTransfer(System.IAsyncResult result) {
            string retVal = this.EndOpenFileTransfer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnOpenFileTransferCompleted(object state) {
            if ((this.OpenFileTransferCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenFileTransferCompleted(this, new BrileVio.QuateVioReference.OpenFileTransferCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenFileTransferAsync(string meta) {
            this.OpenFileTransferAsync(meta, null);
        }
        
        public void OpenFileTransferAsync(string meta, object userState) {
            if ((this.onBeginOpenFileTransferDelegate == null)) {
                this.onBeginOpenFileTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginOpenFileTransfer);
            }
            if ((this.onEndOpenFileTransferDelegate == null)) {
                this.onEndOpenFileTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndOpenFileTransfer);
            }
            if ((this.onOpenFileTransferCompletedDelegate == null)) {
                this.onOpenFileTransferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenFileTransferCompleted);
            }
            base.InvokeAsync(this.onBeginOpenFileTransferDelegate, new object[] {
                        meta}, this.onEndOpenFileTransferDelegate, this.onOpenFileTransferCompletedDelegate, userState);
        }
        
        public void TransferFileChunk(string transferId, string file, long offset, byte[] chunk) {
            base.Channel.TransferFileChunk(transferId, file, offset, chunk);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransferFileChunk(string transferId, string file, long offset, byte[] chunk, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransferFileChunk(transferId, file, offset, chunk, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndTransferFileChunk(System.IAsyncResult result) {
            base.Channel.EndTransferFileChunk(result);
        }
        
        private System.IAsyncResult OnBeginTransferFileChunk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string transferId = ((string)(inValues[0]));
            string file = ((string)(inValues[1]));
            long offset = ((long)(inValues[2]));
            byte[] chunk = ((byte[])(inValues[3]));
            return this.BeginTransferFileChunk(transferId, file, offset, chunk, callback, asyncState);
        }
        
        private object[] OnEndTransferFileChunk(System.IAsyncResult result) {
            this.EndTransferFileChunk(result);
            return null;
        }
        
        private void OnTransferFileChunkCompleted(object state) {
            if ((this.TransferFileChunkCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.TransferFileChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TransferFileChunkAsync(string transferId, string file, long offset, byte[] chunk) {
            this.TransferFileChunkAsync(transferId, file, offset, chunk, null);
        }
        
        public void TransferFileChunkAsync(string transferId, string file, long offset, byte[] chunk, object userState) {
            if ((this.onBeginTransferFileChunkDelegate == null)) {
                this.onBeginTransferFileChunkDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginTransferFileChunk);
            }
            if ((this.onEndTransferFileChunkDelegate == null)) {
                this.onEndTransferFileChunkDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndTransferFileChunk);
            }
            if ((this.onTransferFileChunkCompletedDelegate == null)) {
                this.onTransferFileChunkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransferFileChunkCompleted);
            }
            base.InvokeAsync(this.onBeginTransferFileChunkDelegate, new object[] {
                        transferId,
                        file,
                        offset,
                        chunk}, this.onEndTransferFileChunkDelegate, this.onTransferFileChunkCompletedDelegate, userState);
        }
        
        public void CloseFileTransfer(string transferId) {
            base.Channel.CloseFileTransfer(transferId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCloseFileTransfer(string transferId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCloseFileTransfer(transferId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCloseFileTransfer(System.IAsyncResult result) {
            base.Channel.EndCloseFileTransfer(result);
        }
        
        private System.IAsyncResult OnBeginCloseFileTransfer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string transferId = ((string)(inValues[0]));
            return this.BeginCloseFileTransfer(transferId, callback, asyncState);
        }
        
        private object[] OnEndCloseFileTransfer(System.IAsyncResult result) {
            this.EndCloseFileTransfer(result);
            return null;
        }
        
        private void OnCloseFileTransferCompleted(object state) {
            if ((this.CloseFileTransferCompleted != null)) {
                System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseFileTransferCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseFileTransferAsync(string transferId) {
            this.CloseFileTransferAsync(transferId, null);
        }
        
        public void CloseFileTransferAsync(string transferId, object userState) {
            if ((this.onBeginCloseFileTransferDelegate == null)) {
                this.onBeginCloseFileTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.BeginOperationDelegate(this.OnBeginCloseFileTransfer);
            }
            if ((this.onEndCloseFileTransferDelegate == null)) {
                this.onEndCloseFileTransferDelegate = new System.ServiceModel.ClientBase<BrileVio.QuateVioReference.IOpticStudioService>.EndOperationDelegate(this.OnEndCloseFileTransfer);
            }
            if ((this.onCloseFileTransferCompletedDelegate == null)) {
                this.onCloseFileTransferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseFileTransferCompleted);
            }
            base.InvokeAsync(this.onBeginCloseFileTransferDelegate, new object[] {
                        transferId}, this.onEndCloseFileTransferDelegate, this.onCloseFileTransferCompletedDelegate, userState);
        }
    }
}
