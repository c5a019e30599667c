#pragma warning disable 1591

namespace ErrorReporting.QuateVioReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OpticStudioServiceClient : System.ServiceModel.ClientBase<ErrorReporting.QuateVioReference.IOpticStudioService>, ErrorReporting.QuateVioReference.IOpticStudioService {
        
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
        
        public int PingTest(int a, int b) {
            return base.Channel.PingTest(a, b);
        }
        
        public System.Threading.Tasks.Task<int> PingTestAsync(int a, int b) {
            return base.Channel.PingTestAsync(a, b);
        }
        
        public string Activate(string activationKey, string fingerPrint) {
            return base.Channel.Activate(activationKey, fingerPrint);
        }
        
        public System.Threading.Tasks.Task<string> ActivateAsync(string activationKey, string fingerPrint) {
            return base.Channel.ActivateAsync(activationKey, fingerPrint);
        }
        
        public void ClientInstallationResult(string code, string result) {
            base.Channel.ClientInstallationResult(code, result);
        }
        
        public System.Threading.Tasks.Task ClientInstallationResultAsync(string code, string result) {
            return base.Channel.ClientInstallationResultAsync(code, result);
        }
        
        public string CreateUpdate(string v2cFile) {
            return base.Channel.CreateUpdate(v2cFile);
        }
        
        public System.Threading.Tasks.Task<string> CreateUpdateAsync(string v2cFile) {
            return base.Channel.CreateUpdateAsync(v2cFile);
        }
        
        public string Update(string updateKey, string keyId) {
            return base.Channel.Update(updateKey, keyId);
        }
        
        public System.Threading.Tasks.Task<string> UpdateAsync(string updateKey, string keyId) {
            return base.Channel.UpdateAsync(updateKey, keyId);
        }
        
        public string FindUpdate(string keyId) {
            return base.Channel.FindUpdate(keyId);
        }
        
        public System.Threading.Tasks.Task<string> FindUpdateAsync(string keyId) {
            return base.Channel.FindUpdateAsync(keyId);
        }
        
        public string RegisterRecipient(string recipient) {
            return base.Channel.RegisterRecipient(recipient);
        }
        
        public System.Threading.Tasks.Task<string> RegisterRecipientAsync(string recipient) {
            return base.Channel.RegisterRecipientAsync(recipient);
        }
        
        public string GetRecipient(string recipientId) {
            return base.Channel.GetRecipient(recipientId);
        }
        
        public System.Threading.Tasks.Task<string> GetRecipientAsync(string recipientId) {
            return base.Channel.GetRecipientAsync(recipientId);
        }
        
        public bool LockSource(string recipientId) {
            return base.Channel.LockSource(recipientId);
        }
        
        public System.Threading.Tasks.Task<bool> LockSourceAsync(string recipientId) {
            return base.Channel.LockSourceAsync(recipientId);
        }
        
        public void UnlockSource(string recipientId) {
            base.Channel.UnlockSource(recipientId);
        }
        
        public System.Threading.Tasks.Task UnlockSourceAsync(string recipientId) {
            return base.Channel.UnlockSourceAsync(recipientId);
        }
        
        public void SetCertificate(string recipientId, string certificate) {
            base.Channel.SetCertificate(recipientId, certificate);
        }
        
        public System.Threading.Tasks.Task SetCertificateAsync(string recipientId, string certificate) {
            return base.Channel.SetCertificateAsync(recipientId, certificate);
        }
        
        public string GetCertificate(string recipientId) {
            return base.Channel.GetCertificate(recipientId);
        }
        
        public System.Threading.Tasks.Task<string> GetCertificateAsync(string recipientId) {
            return base.Channel.GetCertificateAsync(recipientId);
        }
        
        public void CloseRecipient(string recipientId) {
            base.Channel.CloseRecipient(recipientId);
        }
        
        public System.Threading.Tasks.Task CloseRecipientAsync(string recipientId) {
            return base.Channel.CloseRecipientAsync(recipientId);
        }
        
        public System.Tuple<string, string> CreateTransfer() {
            return base.Channel.CreateTransfer();
        }
        
        public System.Threading.Tasks.Task<System.Tuple<string, string>> CreateTransferAsync() {
            return base.Channel.CreateTransferAsync();
        }
        
        public bool TransferAway(string transferId, string certificate, string email) {
            return base.Channel.TransferAway(transferId, certificate, email);
        }
        
        public System.Threading.Tasks.Task<bool> TransferAwayAsync(string transferId, string certificate, string email) {
            return base.Channel.TransferAwayAsync(transferId, certificate, email);
        }
        
        public string TransferIn(string transferId, string fingerprint) {
            return base.Channel.TransferIn(transferId, fingerprint);
        }
        
        public System.Threading.Tasks.Task<string> TransferInAsync(string transferId, string fingerprint) {
            return base.Channel.TransferInAsync(transferId, fingerprint);
        }
        
        public void CloseTransfer(string transferId) {
            base.Channel.CloseTransfer(transferId);
        }
        
        public System.Threading.Tasks.Task CloseTransferAsync(string transferId) {
            return base.Channel.CloseTransferAsync(transferId);
        }
        
        public string ProductList() {
            return base.Channel.ProductList();
        }
        
        public System.Threading.Tasks.Task<string> ProductListAsync() {
            return base.Channel.ProductListAsync();
        }
        
        public ErrorReporting.QuateVioReference.LicenseDataInfo QueryLicenseData(int callingVersion, string serialCode) {
            return base.Channel.QueryLicenseData(callingVersion, serialCode);
        }
        
        public System.Threading.Tasks.Task<ErrorReporting.QuateVioReference.LicenseDataInfo> QueryLicenseDataAsync(int callingVersion, string serialCode) {
            return base.Channel.QueryLicenseDataAsync(callingVersion, serialCode);
        }
        
        public ErrorReporting.QuateVioReference.LMXAppDataInfo QueryLMXApplicationData(int callingVersion, string serialCode) {
            return base.Channel.QueryLMXApplicationData(callingVersion, serialCode);
        }
        
        public System.Threading.Tasks.Task<ErrorReporting.QuateVioReference.LMXAppDataInfo> QueryLMXApplicationDataAsync(int callingVersion, string serialCode) {
            return base.Channel.QueryLMXApplicationDataAsync(callingVersion, serialCode);
        }
        
        public string OpenFileTransfer(string meta) {
            return base.Channel.OpenFileTransfer(meta);
        }
        
        public System.Threading.Tasks.Task<string> OpenFileTransferAsync(string meta) {
            return base.Channel.OpenFileTransferAsync(meta);
        }
        
        public void TransferFileChunk(string transferId, string file, long offset, byte[] chunk) {
            base.Channel.TransferFileChunk(transferId, file, offset, chunk);
        }
        
        public System.Threading.Tasks.Task TransferFileChunkAsync(string transferId, string file, long offset, byte[] chunk) {
            return base.Channel.TransferFileChunkAsync(transferId, file, offset, chunk);
        }
        
        public void CloseFileTransfer(string transferId) {
            base.Channel.CloseFileTransfer(transferId);
        }
        
        public System.Threading.Tasks.Task CloseFileTransferAsync(string transferId) {
            return base.Channel.CloseFileTransferAsync(transferId);
        }
    }
}
#pragma warning restore 1591
