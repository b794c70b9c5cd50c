using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Enforcement document (执法文书, table ZFWS) linked to the record it belongs to; each sync module keys it by its own parent column.
    /// </summary>
    [DataContractAttribute]
    public class ServiceRecord
    {
        public ServiceRecord()
        {
        }
        #region 属性定义
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        protected string _WSMC;
        [DataMemberAttribute]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _YWID;
        [DataMemberAttribute]
        public virtual string YWID
        {
            get { return _YWID; }
            set { _YWID = value; }
        }
        protected string _JYCXID;
        [DataMemberAttribute]
        public virtual string JYCXID
        {
            get { return _JYCXID; }
            set { _JYCXID = value; }
        }
        protected string _XCJCJBXXID;
        [DataMemberAttribute]
        public virtual string XCJCJBXXID
        {
            get { return _XCJCJBXXID; }
            set { _XCJCJBXXID = value; }
        }
        protected string _XCJCID;
        [DataMemberAttribute]
        public virtual string XCJCID
        {
            get { return _XCJCID; }
            set { _XCJCID = value; }
        }
        protected string _ydjbxxid;
        [DataMemberAttribute]
        public virtual string ydjbxxid
        {
            get { return _ydjbxxid; }
            set { _ydjbxxid = value; }
        }
        protected string _JBID;
        [DataMemberAttribute]
        public virtual string JBID
        {
            get { return _JBID; }
            set { _JBID = value; }
        }
        protected string _LinkGUID;
        [DataMemberAttribute]
        public virtual string LinkGUID
        {
            get { return _LinkGUID; }
            set { _LinkGUID = value; }
        }
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        protected string _PDocId;
        [DataMemberAttribute]
        public virtual string PDocId
        {
            get { return _PDocId; }
            set { _PDocId = value; }
        }
        protected string _ADMINCODE;
        [DataMemberAttribute]
        public virtual string ADMINCODE
        {
            get { return _ADMINCODE; }
            set { _ADMINCODE = value; }
        }
        #endregion
    }
}
