namespace BrileVio.QuateVioReference {
    using System;
    using ErrorReporting.QuateVioReference;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QuateVioReference.IOpticStudioService")]
    public interface IOpticStudioService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/PingTest", ReplyAction="http://tempuri.org/IOpticStudioService/PingTestResponse")]
        int PingTest(int a, int b);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/PingTest", ReplyAction="http://tempuri.org/IOpticStudioService/PingTestResponse")]
        System.IAsyncResult BeginPingTest(int a, int b, System.AsyncCallback callback, object asyncState);
        
        int EndPingTest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/Activate", ReplyAction="http://tempuri.org/IOpticStudioService/ActivateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ActivateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string Activate(string activationKey, string fingerPrint);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/Activate", ReplyAction="http://tempuri.org/IOpticStudioService/ActivateResponse")]
        System.IAsyncResult BeginActivate(string activationKey, string fingerPrint, System.AsyncCallback callback, object asyncState);
        
        string EndActivate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ClientInstallationResult", ReplyAction="http://tempuri.org/IOpticStudioService/ClientInstallationResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ClientInstallationResultInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void ClientInstallationResult(string code, string result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/ClientInstallationResult", ReplyAction="http://tempuri.org/IOpticStudioService/ClientInstallationResultResponse")]
        System.IAsyncResult BeginClientInstallationResult(string code, string result, System.AsyncCallback callback, object asyncState);
        
        void EndClientInstallationResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CreateUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/CreateUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CreateUpdateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string CreateUpdate(string v2cFile);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/CreateUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/CreateUpdateResponse")]
        System.IAsyncResult BeginCreateUpdate(string v2cFile, System.AsyncCallback callback, object asyncState);
        
        string EndCreateUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/Update", ReplyAction="http://tempuri.org/IOpticStudioService/UpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/UpdateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string Update(string updateKey, string keyId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/Update", ReplyAction="http://tempuri.org/IOpticStudioService/UpdateResponse")]
        System.IAsyncResult BeginUpdate(string updateKey, string keyId, System.AsyncCallback callback, object asyncState);
        
        string EndUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/FindUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/FindUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/FindUpdateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string FindUpdate(string keyId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/FindUpdate", ReplyAction="http://tempuri.org/IOpticStudioService/FindUpdateResponse")]
        System.IAsyncResult BeginFindUpdate(string keyId, System.AsyncCallback callback, object asyncState);
        
        string EndFindUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/RegisterRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/RegisterRecipientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/RegisterRecipientInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string RegisterRecipient(string recipient);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/RegisterRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/RegisterRecipientResponse")]
        System.IAsyncResult BeginRegisterRecipient(string recipient, System.AsyncCallback callback, object asyncState);
        
        string EndRegisterRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/GetRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/GetRecipientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/GetRecipientInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string GetRecipient(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/GetRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/GetRecipientResponse")]
        System.IAsyncResult BeginGetRecipient(string recipientId, System.AsyncCallback callback, object asyncState);
        
        string EndGetRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/LockSource", ReplyAction="http://tempuri.org/IOpticStudioService/LockSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/LockSourceInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        bool LockSource(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/LockSource", ReplyAction="http://tempuri.org/IOpticStudioService/LockSourceResponse")]
        System.IAsyncResult BeginLockSource(string recipientId, System.AsyncCallback callback, object asyncState);
        
        bool EndLockSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/UnlockSource", ReplyAction="http://tempuri.org/IOpticStudioService/UnlockSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/UnlockSourceInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void UnlockSource(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/UnlockSource", ReplyAction="http://tempuri.org/IOpticStudioService/UnlockSourceResponse")]
        System.IAsyncResult BeginUnlockSource(string recipientId, System.AsyncCallback callback, object asyncState);
        
        void EndUnlockSource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/SetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/SetCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/SetCertificateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void SetCertificate(string recipientId, string certificate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/SetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/SetCertificateResponse")]
        System.IAsyncResult BeginSetCertificate(string recipientId, string certificate, System.AsyncCallback callback, object asyncState);
        
        void EndSetCertificate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/GetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/GetCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/GetCertificateInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string GetCertificate(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/GetCertificate", ReplyAction="http://tempuri.org/IOpticStudioService/GetCertificateResponse")]
        System.IAsyncResult BeginGetCertificate(string recipientId, System.AsyncCallback callback, object asyncState);
        
        string EndGetCertificate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/CloseRecipientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CloseRecipientInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void CloseRecipient(string recipientId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/CloseRecipient", ReplyAction="http://tempuri.org/IOpticStudioService/CloseRecipientResponse")]
        System.IAsyncResult BeginCloseRecipient(string recipientId, System.AsyncCallback callback, object asyncState);
        
        void EndCloseRecipient(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CreateTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CreateTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CreateTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        System.Tuple<string, string> CreateTransfer();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/CreateTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CreateTransferResponse")]
        System.IAsyncResult BeginCreateTransfer(System.AsyncCallback callback, object asyncState);
        
        System.Tuple<string, string> EndCreateTransfer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferAway", ReplyAction="http://tempuri.org/IOpticStudioService/TransferAwayResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/TransferAwayInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        bool TransferAway(string transferId, string certificate, string email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/TransferAway", ReplyAction="http://tempuri.org/IOpticStudioService/TransferAwayResponse")]
        System.IAsyncResult BeginTransferAway(string transferId, string certificate, string email, System.AsyncCallback callback, object asyncState);
        
        bool EndTransferAway(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferIn", ReplyAction="http://tempuri.org/IOpticStudioService/TransferInResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/TransferInInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string TransferIn(string transferId, string fingerprint);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/TransferIn", ReplyAction="http://tempuri.org/IOpticStudioService/TransferInResponse")]
        System.IAsyncResult BeginTransferIn(string transferId, string fingerprint, System.AsyncCallback callback, object asyncState);
        
        string EndTransferIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CloseTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void CloseTransfer(string transferId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/CloseTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseTransferResponse")]
        System.IAsyncResult BeginCloseTransfer(string transferId, System.AsyncCallback callback, object asyncState);
        
        void EndCloseTransfer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ProductList", ReplyAction="http://tempuri.org/IOpticStudioService/ProductListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ProductListInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string ProductList();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/ProductList", ReplyAction="http://tempuri.org/IOpticStudioService/ProductListResponse")]
        System.IAsyncResult BeginProductList(System.AsyncCallback callback, object asyncState);
        
        string EndProductList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/ValidateLicense", ReplyAction="http://tempuri.org/IOpticStudioService/ValidateLicenseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/ValidateLicenseInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string ValidateLicense(string token, string licenseNumber, string fingerprint);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/ValidateLicense", ReplyAction="http://tempuri.org/IOpticStudioService/ValidateLicenseResponse")]
        System.IAsyncResult BeginValidateLicense(string token, string licenseNumber, string fingerprint, System.AsyncCallback callback, object asyncState);
        
        string EndValidateLicense(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/AuthenticateUser", ReplyAction="http://tempuri.org/IOpticStudioService/AuthenticateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/AuthenticateUserInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string AuthenticateUser(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/AuthenticateUser", ReplyAction="http://tempuri.org/IOpticStudioService/AuthenticateUserResponse")]
        System.IAsyncResult BeginAuthenticateUser(string username, string password, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryLicenseData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLicenseDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/QueryLicenseDataInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        LicenseDataInfo QueryLicenseData(int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/QueryLicenseData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLicenseDataResponse")]
        System.IAsyncResult BeginQueryLicenseData(int callingVersion, string serialCode, System.AsyncCallback callback, object asyncState);
        
        LicenseDataInfo EndQueryLicenseData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryLMXApplicationData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLMXApplicationDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/QueryLMXApplicationDataInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        LMXAppDataInfo QueryLMXApplicationData(int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/QueryLMXApplicationData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryLMXApplicationDataResponse")]
        System.IAsyncResult BeginQueryLMXApplicationData(int callingVersion, string serialCode, System.AsyncCallback callback, object asyncState);
        
        LMXAppDataInfo EndQueryLMXApplicationData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/QueryHeadlessApplicationData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryHeadlessApplicationDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/QueryHeadlessApplicationDataInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        LMXAppDataInfo QueryHeadlessApplicationData(string callingApp, int callingVersion, string serialCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/QueryHeadlessApplicationData", ReplyAction="http://tempuri.org/IOpticStudioService/QueryHeadlessApplicationDataResponse")]
        System.IAsyncResult BeginQueryHeadlessApplicationData(string callingApp, int callingVersion, string serialCode, System.AsyncCallback callback, object asyncState);
        
        LMXAppDataInfo EndQueryHeadlessApplicationData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/OpenFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/OpenFileTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/OpenFileTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        string OpenFileTransfer(string meta);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/OpenFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/OpenFileTransferResponse")]
        System.IAsyncResult BeginOpenFileTransfer(string meta, System.AsyncCallback callback, object asyncState);
        
        string EndOpenFileTransfer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/TransferFileChunk", ReplyAction="http://tempuri.org/IOpticStudioService/TransferFileChunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/TransferFileChunkInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void TransferFileChunk(string transferId, string file, long offset, byte[] chunk);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/TransferFileChunk", ReplyAction="http://tempuri.org/IOpticStudioService/TransferFileChunkResponse")]
        System.IAsyncResult BeginTransferFileChunk(string transferId, string file, long offset, byte[] chunk, System.AsyncCallback callback, object asyncState);
        
        void EndTransferFileChunk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOpticStudioService/CloseFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseFileTransferResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(int), Action="http://tempuri.org/IOpticStudioService/CloseFileTransferInt32Fault", Name="int", Namespace="http://schemas.microsoft.com/2003/10/Serialization/")]
        void CloseFileTransfer(string transferId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IOpticStudioService/CloseFileTransfer", ReplyAction="http://tempuri.org/IOpticStudioService/CloseFileTransferResponse")]
        System.IAsyncResult BeginCloseFileTransfer(string transferId, System.AsyncCallback callback, object asyncState);
        
        void EndCloseFileTransfer(System.IAsyncResult result);
    }
}
