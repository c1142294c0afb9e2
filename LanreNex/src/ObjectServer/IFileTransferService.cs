namespace LanreNex.ObjectServer
{
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ObjectServer.IFileTransferService")]
    public interface IFileTransferService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/SaveFile", ReplyAction="http://tempuri.org/IFileTransferService/SaveFileResponse")]
        LanreNex.ObjectServer.SaveFileResponse SaveFile(LanreNex.ObjectServer.RemoteFileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/SaveFile", ReplyAction="http://tempuri.org/IFileTransferService/SaveFileResponse")]
        System.Threading.Tasks.Task<LanreNex.ObjectServer.SaveFileResponse> SaveFileAsync(LanreNex.ObjectServer.RemoteFileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/ReadFile", ReplyAction="http://tempuri.org/IFileTransferService/ReadFileResponse")]
        LanreNex.ObjectServer.RemoteFileInfo ReadFile(LanreNex.ObjectServer.FileInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/ReadFile", ReplyAction="http://tempuri.org/IFileTransferService/ReadFileResponse")]
        System.Threading.Tasks.Task<LanreNex.ObjectServer.RemoteFileInfo> ReadFileAsync(LanreNex.ObjectServer.FileInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DeleteFile", ReplyAction="http://tempuri.org/IFileTransferService/DeleteFileResponse")]
        LanreNex.ObjectServer.DeleteRequest DeleteFile(LanreNex.ObjectServer.FileInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DeleteFile", ReplyAction="http://tempuri.org/IFileTransferService/DeleteFileResponse")]
        System.Threading.Tasks.Task<LanreNex.ObjectServer.DeleteRequest> DeleteFileAsync(LanreNex.ObjectServer.FileInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/CheckFileAccess", ReplyAction="http://tempuri.org/IFileTransferService/CheckFileAccessResponse")]
        LanreNex.ObjectServer.CheckRequest CheckFileAccess(LanreNex.ObjectServer.FileInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/CheckFileAccess", ReplyAction="http://tempuri.org/IFileTransferService/CheckFileAccessResponse")]
        System.Threading.Tasks.Task<LanreNex.ObjectServer.CheckRequest> CheckFileAccessAsync(LanreNex.ObjectServer.FileInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/CheckConnection", ReplyAction="http://tempuri.org/IFileTransferService/CheckConnectionResponse")]
        bool CheckConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/CheckConnection", ReplyAction="http://tempuri.org/IFileTransferService/CheckConnectionResponse")]
        System.Threading.Tasks.Task<bool> CheckConnectionAsync();
    }
}
