namespace ErrorReporting.QuateVioReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QuateVioReference.IOpticStudioService")]
    public interface IOpticStudioService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/PingTest", ReplyAction="http://tempuri.org/IOpticStudioService/PingTestResponse")]
        int PingTest(int a, int b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/PingTest", ReplyAction="http://tempuri.org/IOpticStudioService/PingTestResponse")]
        System.Threading.Tasks.Task<int> PingTestAsync(int a, int b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/Activate", ReplyAction="http://tempuri.org/IOpticStudioService/ActivateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ActivateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string Activate(string activationKey, string fingerPrint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/Activate", ReplyAction="http://tempuri.org/IOpticStudioService/ActivateResponse")]
        System.Threading.Tasks.Task<string> ActivateAsync(string activationKey, string fingerPrint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ClientInstallationResult", ReplyAction="http://tempuri.org/IOpticStudioService/ClientInstallationResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ClientInstallationResultInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void ClientInstallationResult(string code, string result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ClientInstallationResult", ReplyAction="http://tempuri.org/IOpticStudioService/ClientInstallationResultResponse")]
        System.Threading.Tasks.Task ClientInstallationResultAsync(string code, string result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CreateUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/CreateUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CreateUpdateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string CreateUpdate(string v2cFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CreateUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/CreateUpdateResponse")]
        System.Threading.Tasks.Task<string> CreateUpdateAsync(string v2cFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/Update", ReplyAction="http://tempuri.org/IOpticStudioService/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/UpdateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string Update(string updateKey, string keyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/Update", ReplyAction="http://tempuri.org/IOpticStudioService/UpdateResponse")]
        System.Threading.Tasks.Task<string> UpdateAsync(string updateKey, string keyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/FindUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/FindUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/FindUpdateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string FindUpdate(string keyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/FindUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/FindUpdateResponse")]
        System.Threading.Tasks.Task<string> FindUpdateAsync(string keyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/RegisterRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/RegisterRecipientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/RegisterRecipientInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string RegisterRecipient(string recipient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/RegisterRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/RegisterRecipientResponse")]
        System.Threading.Tasks.Task<string> RegisterRecipientAsync(string recipient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/GetRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/GetRecipientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/GetRecipientInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string GetRecipient(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/GetRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/GetRecipientResponse")]
        System.Threading.Tasks.Task<string> GetRecipientAsync(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/LockSource", ReplyAction="http://tempuri.org/IOpticStudioService/LockSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/LockSourceInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        bool LockSource(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/LockSource", ReplyAction="http://tempuri.org/IOpticStudioService/LockSourceResponse")]
        System.Threading.Tasks.Task<bool> LockSourceAsync(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/UnlockSource", ReplyAction="http://tempuri.org/IOpticStudioService/UnlockSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/UnlockSourceInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void UnlockSource(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/UnlockSource", ReplyAction="http://tempuri.org/IOpticStudioService/UnlockSourceResponse")]
        System.Threading.Tasks.Task UnlockSourceAsync(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/SetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/SetCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/SetCertificateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void SetCertificate(string recipientId, string certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/SetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/SetCertificateResponse")]
        System.Threading.Tasks.Task SetCertificateAsync(string recipientId, string certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/GetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/GetCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/GetCertificateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string GetCertificate(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/GetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/GetCertificateResponse")]
        System.Threading.Tasks.Task<string> GetCertificateAsync(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/CloseRecipientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CloseRecipientInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void CloseRecipient(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/CloseRecipientResponse")]
        System.Threading.Tasks.Task CloseRecipientAsync(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CreateTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CreateTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CreateTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        System.Tuple<string, string> CreateTransfer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CreateTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CreateTransferResponse")]
        System.Threading.Tasks.Task<System.Tuple<string, string>> CreateTransferAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferAway", ReplyAction="http://tempuri.org/IOpticStudioService/TransferAwayResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/TransferAwayInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        bool TransferAway(string transferId, string certificate, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferAway", ReplyAction="http://tempuri.org/IOpticStudioService/TransferAwayResponse")]
        System.Threading.Tasks.Task<bool> TransferAwayAsync(string transferId, string certificate, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferIn", ReplyAction="http://tempuri.org/IOpticStudioService/TransferInResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/TransferInInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string TransferIn(string transferId, string fingerprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferIn", ReplyAction="http://tempuri.org/IOpticStudioService/TransferInResponse")]
        System.Threading.Tasks.Task<string> TransferInAsync(string transferId, string fingerprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CloseTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void CloseTransfer(string transferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseTransferResponse")]
        System.Threading.Tasks.Task CloseTransferAsync(string transferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ProductList", ReplyAction="http://tempuri.org/IOpticStudioService/ProductListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ProductListInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string ProductList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ProductList", ReplyAction="http://tempuri.org/IOpticStudioService/ProductListResponse")]
        System.Threading.Tasks.Task<string> ProductListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryLicenseData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLicenseDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/QueryLicenseDataInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        LicenseDataInfo QueryLicenseData(int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryLicenseData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLicenseDataResponse")]
        System.Threading.Tasks.Task<LicenseDataInfo> QueryLicenseDataAsync(int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryLMXApplicationData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLMXApplicationDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/QueryLMXApplicationDataInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        LMXAppDataInfo QueryLMXApplicationData(int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryLMXApplicationData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLMXApplicationDataResponse")]
        System.Threading.Tasks.Task<LMXAppDataInfo> QueryLMXApplicationDataAsync(int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/OpenFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/OpenFileTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/OpenFileTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string OpenFileTransfer(string meta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/OpenFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/OpenFileTransferResponse")]
        System.Threading.Tasks.Task<string> OpenFileTransferAsync(string meta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferFileChunk", ReplyAction="http://tempuri.org/IOpticStudioService/TransferFileChunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/TransferFileChunkInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void TransferFileChunk(string transferId, string file, long offset, byte[] chunk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferFileChunk", ReplyAction="http://tempuri.org/IOpticStudioService/TransferFileChunkResponse")]
        System.Threading.Tasks.Task TransferFileChunkAsync(string transferId, string file, long offset, byte[] chunk);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseFileTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CloseFileTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void CloseFileTransfer(string transferId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseFileTransferResponse")]
        System.Threading.Tasks.Task CloseFileTransferAsync(string transferId);
    }
}
