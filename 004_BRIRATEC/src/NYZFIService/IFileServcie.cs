/*
 * Exposes file upload and download as byte arrays, addressed by the code, dic1, dic2 and fn
 * strings, under fixed SOAP actions.
 */
using System.ServiceModel;

namespace NYZFIService
{
    [ServiceContract]
    public interface IFileServcie
    {
        [OperationContract(Action = "UploadFile")]
        void UploadFile(string code, string dic1, string dic2, string fn, byte[] fbyte);

        [OperationContract(Action = "DownloadFile")]
        byte[] DownloadFile(string code, string dic1, string dic2, string fn);
    }
}
