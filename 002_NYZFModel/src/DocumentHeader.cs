/*
 * Holds one record's values as a data contract. Each public property wraps a protected field of
 * the same name with a leading underscore and only reads or writes it. The DataMemberAttribute on
 * each property is what puts it in the serialized form. No member checks or converts its input, so
 * null, empty strings and text of any length pass straight through. The class has no base type,
 * and InspectionBasicInfo repeats its first eight members with the same names and types; nothing
 * links the two, so a change to one must be copied to the other by hand.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Basic info of an on-site check (现场检查基本信息, XCJC).
    /// </summary>
    [DataContractAttribute]
    public class DocumentHeader
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when it reads an object back. Start-up
        /// values added here would therefore be missing on deserialized instances, which keep null,
        /// 0 or DateTime.MinValue for any member absent from the payload.
        /// </summary>
        public DocumentHeader()
        {
        }
        #region 属性定义
        /// <summary>
        /// Backing fields are protected so a derived type can reach them directly and bypass an
        /// override of the virtual property. Only the properties carry DataMemberAttribute, so the
        /// fields themselves are never serialized.
        /// </summary>
        protected string _id;
        /// <summary>
        /// With no explicit Order, DataContractSerializer writes members alphabetically.
        /// Declaration order here does not affect the wire format, but renaming a property does.
        /// </summary>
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
        /// <summary>
        /// XH is an int while NF beside it is text. An unset XH reads as 0, which cannot be told
        /// apart from a real 0.
        /// </summary>
        protected int _XH;
        [DataMemberAttribute]
        public virtual int XH
        {
            get { return _XH; }
            set { _XH = value; }
        }
        /// <summary>
        /// CreatedDate is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        /// <summary>
        /// Nothing in the class changes Version; it stays 0 until a caller assigns it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _RQ;
        [DataMemberAttribute]
        public virtual string RQ
        {
            get { return _RQ; }
            set { _RQ = value; }
        }
        protected string _ZFRY;
        [DataMemberAttribute]
        public virtual string ZFRY
        {
            get { return _ZFRY; }
            set { _ZFRY = value; }
        }
        /// <summary>
        /// ZFRY, ZFRY1, ZFRYZH1, ZFRY2 and ZFRYZH2 are five independent strings. Setting one
        /// updates none of the others, so callers that need them to agree must set each one.
        /// </summary>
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
        protected string _ZFJGQC;
        [DataMemberAttribute]
        public virtual string ZFJGQC
        {
            get { return _ZFJGQC; }
            set { _ZFJGQC = value; }
        }
        protected string _WFQK;
        [DataMemberAttribute]
        public virtual string WFQK
        {
            get { return _WFQK; }
            set { _WFQK = value; }
        }
        /// <summary>
        /// DocState is free text, and no set of allowed values is enforced on assignment.
        /// </summary>
        protected string _DocState;
        [DataMemberAttribute]
        public virtual string DocState
        {
            get { return _DocState; }
            set { _DocState = value; }
        }
        protected string _CASEFILE_ID;
        [DataMemberAttribute]
        public virtual string CASEFILE_ID
        {
            get { return _CASEFILE_ID; }
            set { _CASEFILE_ID = value; }
        }
        protected string _QYMC;
        [DataMemberAttribute]
        public virtual string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; }
        }
        protected string _XCRQ;
        [DataMemberAttribute]
        public virtual string XCRQ
        {
            get { return _XCRQ; }
            set { _XCRQ = value; }
        }
        protected string _CJRY;
        [DataMemberAttribute]
        public virtual string CJRY
        {
            get { return _CJRY; }
            set { _CJRY = value; }
        }
        protected string _XCRY;
        [DataMemberAttribute]
        public virtual string XCRY
        {
            get { return _XCRY; }
            set { _XCRY = value; }
        }
        protected string _UNITCODE;
        [DataMemberAttribute]
        public virtual string UNITCODE
        {
            get { return _UNITCODE; }
            set { _UNITCODE = value; }
        }
        protected string _UNITNAME;
        [DataMemberAttribute]
        public virtual string UNITNAME
        {
            get { return _UNITNAME; }
            set { _UNITNAME = value; }
        }
        protected string _PLANDATE;
        [DataMemberAttribute]
        public virtual string PLANDATE
        {
            get { return _PLANDATE; }
            set { _PLANDATE = value; }
        }
        /// <summary>
        /// CITYCODE, like UNITCODE and ROLECODE, is a plain string; no lookup or format check
        /// happens when it is set.
        /// </summary>
        protected string _CITYCODE;
        [DataMemberAttribute]
        public virtual string CITYCODE
        {
            get { return _CITYCODE; }
            set { _CITYCODE = value; }
        }
        protected string _PLANNUM;
        [DataMemberAttribute]
        public virtual string PLANNUM
        {
            get { return _PLANNUM; }
            set { _PLANNUM = value; }
        }
        protected string _XCJCSCNAME;
        [DataMemberAttribute]
        public virtual string XCJCSCNAME
        {
            get { return _XCJCSCNAME; }
            set { _XCJCSCNAME = value; }
        }
        protected string _ROLECODE;
        [DataMemberAttribute]
        public virtual string ROLECODE
        {
            get { return _ROLECODE; }
            set { _ROLECODE = value; }
        }
        #endregion
    }
}
