/*
 * Matches IFileServcie in shape and SOAP action names, but as a separate contract that WCF
 * distinguishes by contract name.
 */
using System.ServiceModel;

namespace NYZFIService
{
    [ServiceContract]
    public interface ISFileServcie
    {
        [OperationContract(Action = "UploadFile")]
        void UploadFile(string code, string dic1, string dic2, string fn, byte[] fbyte);

        [OperationContract(Action = "DownloadFile")]
        byte[] DownloadFile(string code, string dic1, string dic2, string fn);
    }
}
