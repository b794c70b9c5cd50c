/*
 * Holds a record's data as a data contract of get/set properties over protected fields, serialized
 * by DataContractSerializer through the DataMemberAttribute on each property. Its first eight
 * members match DocumentHeader's in name and type. They are followed by the ZFRY members, the
 * WFXW/WFFG fields, creation and modification fields and LastSyncDate. It shares no base class
 * with DocumentHeader, so the matching members stay alike only by hand. No setter validates,
 * converts or stamps anything, so the audit fields stay null or DateTime.MinValue until a caller
 * fills them.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Basic info of a summary procedure case (简易程序基本信息, JYCXJBXX).
    /// </summary>
    [DataContractAttribute]
    public class InspectionBasicInfo
    {
        /// <summary>
        /// DataContractSerializer creates instances without calling this constructor. Defaults set
        /// here would reach only objects built with new, never deserialized ones.
        /// </summary>
        public InspectionBasicInfo()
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
        protected string _DSRID;
        [DataMemberAttribute]
        public virtual string DSRID
        {
            get { return _DSRID; }
            set { _DSRID = value; }
        }
        protected string _XZQHJC;
        [DataMemberAttribute]
        public virtual string XZQHJC
        {
            get { return _XZQHJC; }
            set { _XZQHJC = value; }
        }
        protected string _CFJGJC;
        [DataMemberAttribute]
        public virtual string CFJGJC
        {
            get { return _CFJGJC; }
            set { _CFJGJC = value; }
        }
        protected string _NF;
        [DataMemberAttribute]
        public virtual string NF
        {
            get { return _NF; }
            set { _NF = value; }
        }
        protected int _XH;
        [DataMemberAttribute]
        public virtual int XH
        {
            get { return _XH; }
            set { _XH = value; }
        }
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        /// <summary>
        /// Version is a plain int that starts at 0; nothing in the class increments it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// SrcDocID is only a string key; the document it names is neither loaded nor checked here.
        /// </summary>
        protected string _SrcDocID;
        [DataMemberAttribute]
        public virtual string SrcDocID
        {
            get { return _SrcDocID; }
            set { _SrcDocID = value; }
        }
        protected string _ZFRY;
        [DataMemberAttribute]
        public virtual string ZFRY
        {
            get { return _ZFRY; }
            set { _ZFRY = value; }
        }
        protected string _ZFRY1;
        [DataMemberAttribute]
        public virtual string ZFRY1
        {
            get { return _ZFRY1; }
            set { _ZFRY1 = value; }
        }
        protected string _ZFRYZH1;
        [DataMemberAttribute]
        public virtual string ZFRYZH1
        {
            get { return _ZFRYZH1; }
            set { _ZFRYZH1 = value; }
        }
        protected string _ZFRY2;
        [DataMemberAttribute]
        public virtual string ZFRY2
        {
            get { return _ZFRY2; }
            set { _ZFRY2 = value; }
        }
        protected string _ZFRYZH2;
        [DataMemberAttribute]
        public virtual string ZFRYZH2
        {
            get { return _ZFRYZH2; }
            set { _ZFRYZH2 = value; }
        }
        /// <summary>
        /// WFXWCode, WFXW and WFFG share names with DocumentWorkflowStep's members, but nothing
        /// ties the two classes together. A value set on one object never appears on the other.
        /// </summary>
        protected string _WFXWCode;
        [DataMemberAttribute]
        public virtual string WFXWCode
        {
            get { return _WFXWCode; }
            set { _WFXWCode = value; }
        }
        protected string _WFXW;
        [DataMemberAttribute]
        public virtual string WFXW
        {
            get { return _WFXW; }
            set { _WFXW = value; }
        }
        protected string _WFFG;
        [DataMemberAttribute]
        public virtual string WFFG
        {
            get { return _WFFG; }
            set { _WFFG = value; }
        }
        protected string _ZFLB;
        [DataMemberAttribute]
        public virtual string ZFLB
        {
            get { return _ZFLB; }
            set { _ZFLB = value; }
        }
        /// <summary>
        /// CreatedBy and CreatedByName, like ModifiedBy and ModifiedByName, are separate strings.
        /// Setting one leaves its partner as it was.
        /// </summary>
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        /// <summary>
        /// ModifiedDate is not updated when another property changes. It keeps whatever the caller
        /// last assigned, or DateTime.MinValue if it was never set.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        protected string _CFRQ;
        [DataMemberAttribute]
        public virtual string CFRQ
        {
            get { return _CFRQ; }
            set { _CFRQ = value; }
        }
        protected string _WFSS;
        [DataMemberAttribute]
        public virtual string WFSS
        {
            get { return _WFSS; }
            set { _WFSS = value; }
        }
        protected string _CFYJNR;
        [DataMemberAttribute]
        public virtual string CFYJNR
        {
            get { return _CFYJNR; }
            set { _CFYJNR = value; }
        }
        protected string _GZSX;
        [DataMemberAttribute]
        public virtual string GZSX
        {
            get { return _GZSX; }
            set { _GZSX = value; }
        }
        /// <summary>
        /// SFDCZX is a string rather than a bool, so any text is accepted and comparisons must
        /// agree on the exact value stored.
        /// </summary>
        protected string _SFDCZX;
        [DataMemberAttribute]
        public virtual string SFDCZX
        {
            get { return _SFDCZX; }
            set { _SFDCZX = value; }
        }
        protected string _DocState;
        [DataMemberAttribute]
        public virtual string DocState
        {
            get { return _DocState; }
            set { _DocState = value; }
        }
        protected string _CreatedByName;
        [DataMemberAttribute]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        protected string _ModifiedByName;
        [DataMemberAttribute]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// CFJE is stored as text. No numeric parsing, range check or rounding happens here, and it
        /// may be null or empty.
        /// </summary>
        protected string _CFJE;
        [DataMemberAttribute]
        public virtual string CFJE
        {
            get { return _CFJE; }
            set { _CFJE = value; }
        }
        /// <summary>The key the purchase-inspection cloud sync compares (App.Sync.AltCloudClient.DataSyncForm).</summary>
        protected DateTime _LastSyncDate;
        /// <summary>
        /// A record whose LastSyncDate was never set reports DateTime.MinValue, which compares
        /// earlier than every real timestamp.
        /// </summary>
        [DataMemberAttribute]
        public virtual DateTime LastSyncDate
        {
            get { return _LastSyncDate; }
            set { _LastSyncDate = value; }
        }
        #endregion
    }
}
