/*
 * Runs a token-gated remote service that lets clients upload, download and poll for newer copies
 * of several kinds of inspection records stored through NHDBHelper. Every method passes the
 * caller's access_token to NHDBHelper.CheckSN and, when that returns false, throws a
 * FaultException carrying Property.FaultExceptionString instead of producing a result. Each record
 * type gets the same trio: an Upload that hands the whole object to SaveOrUpdate, a Download that
 * returns the stored object, and a CheckAndDownload that returns it only when its stored Version
 * is above the version the client already holds. The class keeps no state of its own, so all data
 * lives behind NHDBHelper and calls do not depend on one another.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NYZFModel;
using System.Data.SqlClient;

namespace BRIRATEC.CalnoRix.Service
{
    /// <summary>
    /// Has no fields, so any instance can serve any request in any order; persistence and the token
    /// check go entirely through static NHDBHelper calls.
    /// </summary>
    public class TRPCJModelService : SV.INYTRPCJService
    {
        /// <summary>
        /// Lets a client skip a transfer when its copy is current: the record is loaded by primary
        /// key and returned only if its Version is strictly greater than the version passed in.
        /// With a stored Version of 5, a client sending 4 gets the record, while a client sending 5
        /// or 6 gets null.
        /// </summary>
        public CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token)
        {
            // The lookup below runs only after CheckSN accepts the token, so a rejected call never
            // reaches the database read in this method.
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckProductDoc model = NHDBHelper.FindById<CheckProductDoc>(id);
                // Testing for null first keeps a missing id from causing a NullReferenceException
                // on Version; the caller cannot tell a missing record from one that is not newer,
                // because both come back as null.
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // A FaultException is returned to the WCF client as a fault message rather than an
                // unhandled server error; every method in this class uses this same message for a
                // rejected token.
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// The whole client-supplied object goes to NHDBHelper.SaveOrUpdate; no Version comparison
        /// happens here, so any ordering between competing uploads must come from the caller or the
        /// persistence layer.
        /// </summary>
        public bool UploadCheckProductDoc(CheckProductDoc model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                // True is the only value this method returns: a bad token throws instead, and an
                // exception raised inside SaveOrUpdate propagates to the caller rather than
                // turning into false.
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Returns only the IDs of the CheckProductDoc records that GetAllBetweenDate selects for
        /// dt1 and dt2, so a client can learn which records to fetch without transferring their
        /// bodies. Which date field is compared and whether the ends are inclusive is decided
        /// inside NHDBHelper.
        /// </summary>
        public IList<string> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                IList<CheckProductDoc> list = NHDBHelper.GetAllBetweenDate<CheckProductDoc>(dt1, dt2);
                // The list starts empty, so when the query yields no records the client receives
                // an empty list rather than null.
                IList<string> ls = new List<string>();
                // IDs keep the order in which the helper returned the records.
                foreach (CheckProductDoc tmp in list)
                {
                    ls.Add(tmp.ID);
                }
                return ls;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Loads by primary key with FindById, so the id here is the CheckProductDoc's own ID;
        /// whatever the helper finds, including null, is returned with no version filter.
        /// </summary>
        public CheckProductDoc DownloadCheckProductDoc(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.FindById<CheckProductDoc>(id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Applies the same strictly-newer Version rule to CheckProduct looked up by its own ID,
        /// while DownloadCheckProduct below matches on DocID, so these two methods expect different
        /// kinds of id.
        /// </summary>
        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                CheckProduct model = NHDBHelper.FindById<CheckProduct>(id);
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CheckProduct; as with every Upload here it returns true after saving and
        /// throws on a rejected token.
        /// </summary>
        public bool UploadCheckProduct(CheckProduct model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Returns a single CheckProduct; if several records share the same DocID, which one comes
        /// back is decided by GetObjectByProperty.
        /// </summary>
        public CheckProduct DownloadCheckProduct(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                // Download methods for the notice's records look up by DocID: the client sends the
                // notice's ID.
                return NHDBHelper.GetObjectByProperty<CheckProduct>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Finds the record by matching Property.ID through GetObjectByProperty rather than
        /// FindById, then applies the same strictly-newer Version rule as the other check methods.
        /// </summary>
        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token)
        {
            // The record is read before the token is checked, so this lookup runs on every call; a
            // rejected token still ends in the FaultException below and the fetched model is
            // discarded.
            CheckObjectForDoc model = NHDBHelper.GetObjectByProperty<CheckObjectForDoc>(Property.ID, id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Stores a CheckObjectForDoc through the shared SaveOrUpdate path; the returned true
        /// carries no information beyond the absence of an exception.
        /// </summary>
        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Takes the notice's DocID, like the other Download methods, not the record's own ID that
        /// CheckAndDownloadCheckObjectForDoc expects.
        /// </summary>
        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CheckObjectForDoc>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Follows the same pattern for CHOUYANGDAN: a client with no copy that sends version 0
        /// receives any stored record whose Version is 1 or more, and null for a record still at 0.
        /// </summary>
        public CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token)
        {
            // From here on the check methods fetch the record before calling CheckSN; the result
            // for a valid token is identical to checking first.
            CHOUYANGDAN model = NHDBHelper.FindById<CHOUYANGDAN>(id);
            if (NHDBHelper.CheckSN(access_token ))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CHOUYANGDAN with the same true-or-throw result.
        /// </summary>
        public bool UploadCHOUYANGDAN(CHOUYANGDAN model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Matches on DocID, so the id expected here differs from the one
        /// CheckAndDownloadCHOUYANGDAN passes to FindById.
        /// </summary>
        public CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CHOUYANGDAN>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }

        }
        /// <summary>
        /// Same check-and-download rule for CHOUYANGQRD; a stored Version equal to the client's
        /// version counts as not newer and yields null.
        /// </summary>
        public CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token)
        {
            CHOUYANGQRD model = NHDBHelper.FindById<CHOUYANGQRD>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CHOUYANGQRD; SaveOrUpdate receives the object exactly as the client sent
        /// it.
        /// </summary>
        public bool UploadCHOUYANGQRD(CHOUYANGQRD model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Looks up by DocID and returns null when GetObjectByProperty finds nothing, without
        /// raising an error.
        /// </summary>
        public CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CHOUYANGQRD>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// The method names in the next groups use their own abbreviations while the model types
        /// are CheckDocument2, CheckDocument5, CheckDocument and CheckDocument4; each trio is tied
        /// to its type only by its parameter and return types, so a new trio must keep those types
        /// matched.
        /// </summary>
        public CheckDocument2 CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token)
        {
            CheckDocument2 model = NHDBHelper.FindById<CheckDocument2>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CheckDocument2 under the NCPNYWTJYXYS name.
        /// </summary>
        public bool UploadNCPNYWTJYXYS(CheckDocument2 model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Download for CheckDocument2 by DocID.
        /// </summary>
        public CheckDocument2 DownloadNCPNYWTJYXYS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CheckDocument2>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Check-and-download for CheckDocument5, keyed by the record's own id through FindById.
        /// </summary>
        public CheckDocument5 CheckAndDownloadZZWTJYXYS(string id, int version, string access_token)
        {
            CheckDocument5 model = NHDBHelper.FindById<CheckDocument5>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CheckDocument5.
        /// </summary>
        public bool UploadZZWTJYXYS(CheckDocument5 model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Download for CheckDocument5 by DocID.
        /// </summary>
        public CheckDocument5 DownloadZZWTJYXYS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CheckDocument5>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Check-and-download for the plain CheckDocument type, with no numeric suffix, under the
        /// FLWTJYXYS name.
        /// </summary>
        public CheckDocument CheckAndDownloadFLWTJYXYS(string id, int version, string access_token)
        {
            CheckDocument model = NHDBHelper.FindById<CheckDocument>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CheckDocument.
        /// </summary>
        public bool UploadFLWTJYXYS(CheckDocument model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Download for CheckDocument by DocID.
        /// </summary>
        public CheckDocument DownloadFLWTJYXYS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CheckDocument>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Check-and-download for CheckDocument4 under the XCPSYSLWTJYXYS name, using the same
        /// strictly-greater Version test.
        /// </summary>
        public CheckDocument4 CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token)
        {
            CheckDocument4 model = NHDBHelper.FindById<CheckDocument4>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CheckDocument4.
        /// </summary>
        public bool UploadXCPSYSLWTJYXYS(CheckDocument4 model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Download for CheckDocument4 by DocID.
        /// </summary>
        public CheckDocument4 DownloadXCPSYSLWTJYXYS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CheckDocument4>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Check-and-download for DocumentRecord; as elsewhere, a missing record and an unchanged
        /// one both produce null.
        /// </summary>
        public DocumentRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token)
        {
            DocumentRecord model = NHDBHelper.FindById<DocumentRecord>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for DocumentRecord.
        /// </summary>
        public bool UploadZLJDCCJGTZD(DocumentRecord model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Download for DocumentRecord by DocID.
        /// </summary>
        public DocumentRecord DownloadZLJDCCJGTZD(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<DocumentRecord>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Check-and-download for CPQRTZSForCheck, loaded by primary key and returned only when its
        /// Version exceeds the client's.
        /// </summary>
        public CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token)
        {
            CPQRTZSForCheck model = NHDBHelper.FindById<CPQRTZSForCheck>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Upload path for CPQRTZSForCheck.
        /// </summary>
        public bool UploadCPQRTZSForCheck(CPQRTZSForCheck model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Download for CPQRTZSForCheck by DocID.
        /// </summary>
        public CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<CPQRTZSForCheck>(Property.DocID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Unlike the other Download methods, this one matches on Property.ID, so the caller passes
        /// the ServiceRecord's own ID rather than a DocID.
        /// </summary>
        public ServiceRecord DownloadZFWS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                return NHDBHelper.GetObjectByProperty<ServiceRecord>(Property.ID, id);
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Builds a list of the IDs of the ServiceRecords that NHDBHelper.GetAll returns for
        /// Property.ID and the given id, letting a client check whether a record exists without
        /// downloading it; an empty list means nothing matched.
        /// </summary>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                IList<string> ls = new List<string>();
                // The GetAll result is enumerated directly, and only each record's ID is copied
                // into the returned list.
                foreach (ServiceRecord tmp in NHDBHelper.GetAll<ServiceRecord>(Property.ID, id))
                {
                    ls.Add(tmp.ID);
                }
                return ls;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Stores a ServiceRecord through the same SaveOrUpdate path as the other uploads,
        /// returning true or throwing.
        /// </summary>
        public bool UploadZFWS(ServiceRecord model, string access_token)
        {
            if (NHDBHelper.CheckSN(access_token))
            {
                NHDBHelper.SaveOrUpdate(model);
                return true;
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
        /// <summary>
        /// Polling counterpart for ServiceRecord; like DownloadZFWS it takes the record's own id,
        /// here resolved through FindById.
        /// </summary>
        public ServiceRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            // Loaded before CheckSN, like the other later check methods; a missing record or a
            // Version not above the client's returns null.
            ServiceRecord model = NHDBHelper.FindById<ServiceRecord>(id);
            if (NHDBHelper.CheckSN(access_token))
            {
                if (null != model && model.Version > version)
                {
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw new System.ServiceModel.FaultException(Property.FaultExceptionString);
            }
        }
    }
}
