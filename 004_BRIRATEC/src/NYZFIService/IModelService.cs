/*
 * Declares a WCF contract that moves NYZFModel records in bulk as untyped object lists, with every
 * call keyed by an sn string. CheckUpdate and GetUpdatedData take a list of ids, and GetNewData
 * also takes d1 and d2 strings. Unlike the BRIRATEC contracts, it passes no access_token.
 */
using NYZFModel;
using System.Collections.Generic;
using System.ServiceModel;

namespace NYZFIService
{
    /// <summary>
    /// Because records cross as plain object, the serializer can handle only instances of the types
    /// listed here. An unlisted type such as ServiceRecord cannot travel inside these lists unless
    /// it is made known another way.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(CheckDocument4))]
    [ServiceKnownType(typeof(CYQZPZ))]
    [ServiceKnownType(typeof(CPQRTZSForCheck))]
    [ServiceKnownType(typeof(CheckDocument2))]
    [ServiceKnownType(typeof(InspectionBasicInfo))]
    [ServiceKnownType(typeof(CHOUYANGQRD))]
    [ServiceKnownType(typeof(CheckProduct))]
    [ServiceKnownType(typeof(CheckObjectForDoc))]
    [ServiceKnownType(typeof(CHOUYANGDAN))]
    [ServiceKnownType(typeof(CheckProductDoc))]
    [ServiceKnownType(typeof(ProductDoc))]
    [ServiceKnownType(typeof(UnitInfo))]
    [ServiceKnownType(typeof(CheckNCPProductDoc))]
    [ServiceKnownType(typeof(CheckObject))]
    [ServiceKnownType(typeof(DocumentRecord))]
    [ServiceKnownType(typeof(CheckDocument3))]
    [ServiceKnownType(typeof(DocumentWorkflowStep))]
    public interface IModelService
    {
        [OperationContract]
        List<string> CheckUpdate(string sn, List<string> ids);

        [OperationContract]
        void SaveOrUpdateObject(string sn, List<object> objs);

        [OperationContract]
        List<object> GetUpdatedData(string sn, List<string> ids);

        [OperationContract]
        List<object> GetNewData(string sn, string d1, string d2, List<string> ids);
    }
}
