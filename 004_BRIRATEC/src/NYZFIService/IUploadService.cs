/*
 * Declares a WCF contract whose calls each take a code or sn string. UploadObject sends any single
 * object and returns a string, and GetDWXX returns an untyped object. The remaining calls return
 * DWUser lists, CheckObject and Publish lists selected by an int page, and a single Publish by id.
 */
using NYZFModel;
using System.Collections.Generic;
using System.ServiceModel;

namespace NYZFIService
{
    /// <summary>
    /// These interface-level known types apply to every operation, which lets UploadObject and
    /// GetDWXX carry concrete instances through their object-typed parameter and result.
    /// ServiceRecord, CheckDocument5 and CheckDocument are not among them.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(CheckNCPProductDoc))]
    [ServiceKnownType(typeof(CheckObject))]
    [ServiceKnownType(typeof(CheckDocument4))]
    [ServiceKnownType(typeof(CYQZPZ))]
    [ServiceKnownType(typeof(CHOUYANGQRD))]
    [ServiceKnownType(typeof(CPQRTZSForCheck))]
    [ServiceKnownType(typeof(CheckDocument2))]
    [ServiceKnownType(typeof(InspectionBasicInfo))]
    [ServiceKnownType(typeof(CheckDocument3))]
    [ServiceKnownType(typeof(ProductDoc))]
    [ServiceKnownType(typeof(DocumentRecord))]
    [ServiceKnownType(typeof(Publish))]
    [ServiceKnownType(typeof(CheckProduct))]
    [ServiceKnownType(typeof(DocumentWorkflowStep))]
    [ServiceKnownType(typeof(CheckObjectForDoc))]
    [ServiceKnownType(typeof(DWUser))]
    [ServiceKnownType(typeof(UnitInfo))]
    [ServiceKnownType(typeof(CheckProductDoc))]
    [ServiceKnownType(typeof(CHOUYANGDAN))]
    public interface IUploadService
    {
        [OperationContract]
        string CheckNet(string code);

        [OperationContract]
        string UploadObject(string code, object obj);

        [OperationContract]
        object GetDWXX(string sn);

        [OperationContract]
        IList<DWUser> GetUsers(string code);

        [OperationContract]
        IList<CheckObject> GetCheckObject(string code, int page);

        [OperationContract]
        IList<Publish> GetPublishList(string code, int page);

        [OperationContract]
        Publish GetPublish(string code, string id);
    }
}
