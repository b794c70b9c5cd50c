using System.CodeDom.Compiler;
using System.ServiceModel;

namespace NYZFProxy
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://www.service.example", ConfigurationName = "IPCService")]
    public interface IPCService
    {
        [OperationContract(Action = "http://www.service.example/IPCService/RegisterClient", ReplyAction = "http://www.service.example/IPCService/RegisterClientResponse")]
        string RegisterClient(string requestCode);

        [OperationContract(Action = "http://www.service.example/IPCService/UpdateClientToPayVersion", ReplyAction = "http://www.service.example/IPCService/UpdateClientToPayVersionResponse")]
        string UpdateClientToPayVersion(string requestCode);

        [OperationContract(Action = "http://www.service.example/IPCService/GetUpdateInfo", ReplyAction = "http://www.service.example/IPCService/GetUpdateInfoResponse")]
        string[] GetUpdateInfo(string requestCode);

        [OperationContract(Action = "http://www.service.example/IPCService/CheckCompanyService", ReplyAction = "http://www.service.example/IPCService/CheckCompanyServiceResponse")]
        string[] CheckCompanyService(string requestCode);
    }
}
