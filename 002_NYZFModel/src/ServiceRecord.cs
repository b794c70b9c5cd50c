/*
 * Holds one enforcement document row as a flat data contract of virtual properties over protected
 * fields, with no logic beyond get and set. Several string members each name a possible parent,
 * some under the same names ProductForXCJC and ProductForYBCX use. Nothing requires exactly one of
 * them to be set. The body can sit in NR as bytes and in WSNR as text. Audit data comes in a
 * string CREATE and MODIFY set and in DateTime-stamped sets, none kept in step by the class.
 */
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
        /// <summary>
        /// Empty, and deserialization bypasses it. NR and the strings stay null, and the DateTime
        /// members stay DateTime.MinValue, unless the sender supplied them.
        /// </summary>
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
        /// <summary>
        /// Defaults to 0 and is always written, so a reader cannot tell an unset Version from zero.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// First of the parent-ID members. They are independent strings, so a row may carry several
        /// or none, and this class does not choose between them.
        /// </summary>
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
        /// <summary>
        /// Separate from GUID further down; the class neither generates nor compares either value.
        /// </summary>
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
        protected string _WSBT;
        [DataMemberAttribute]
        public virtual string WSBT
        {
            get { return _WSBT; }
            set { _WSBT = value; }
        }
        protected string _WJMC;
        [DataMemberAttribute]
        public virtual string WJMC
        {
            get { return _WJMC; }
            set { _WJMC = value; }
        }
        protected string _WSLXDM;
        [DataMemberAttribute]
        public virtual string WSLXDM
        {
            get { return _WSLXDM; }
            set { _WSLXDM = value; }
        }
        protected string _MBLX;
        [DataMemberAttribute]
        public virtual string MBLX
        {
            get { return _MBLX; }
            set { _MBLX = value; }
        }
        protected string _LRRID;
        [DataMemberAttribute]
        public virtual string LRRID
        {
            get { return _LRRID; }
            set { _LRRID = value; }
        }
        /// <summary>
        /// Stored beside LRRID rather than looked up from it, so the pair only agrees if the caller
        /// sets both.
        /// </summary>
        protected string _LRRXM;
        [DataMemberAttribute]
        public virtual string LRRXM
        {
            get { return _LRRXM; }
            set { _LRRXM = value; }
        }
        /// <summary>
        /// A non-nullable DateTime, like XGSJ. Left unset it is DateTime.MinValue and is serialized
        /// as that value, so a reader cannot tell unset from that date.
        /// </summary>
        protected DateTime _LRSJ;
        [DataMemberAttribute]
        public virtual DateTime LRSJ
        {
            get { return _LRSJ; }
            set { _LRSJ = value; }
        }
        protected string _XGRID;
        [DataMemberAttribute]
        public virtual string XGRID
        {
            get { return _XGRID; }
            set { _XGRID = value; }
        }
        protected string _XGRXM;
        [DataMemberAttribute]
        public virtual string XGRXM
        {
            get { return _XGRXM; }
            set { _XGRXM = value; }
        }
        protected DateTime _XGSJ;
        [DataMemberAttribute]
        public virtual DateTime XGSJ
        {
            get { return _XGSJ; }
            set { _XGSJ = value; }
        }
        /// <summary>
        /// The data contract serializer writes a byte array as Base64 text. The array is returned
        /// and stored by reference, so changing its contents after a get or set changes this
        /// object's data too.
        /// </summary>
        protected byte[] _NR;
        [DataMemberAttribute]
        public virtual byte[] NR
        {
            get { return _NR; }
            set { _NR = value; }
        }
        /// <summary>
        /// OtherTemplate also has a member by this name, along with WSMC; neither class compares
        /// them.
        /// </summary>
        protected string _WSFL;
        [DataMemberAttribute]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
        protected string _WSLX;
        [DataMemberAttribute]
        public virtual string WSLX
        {
            get { return _WSLX; }
            set { _WSLX = value; }
        }
        protected string _NSRDZDAH_ID;
        [DataMemberAttribute]
        public virtual string NSRDZDAH_ID
        {
            get { return _NSRDZDAH_ID; }
            set { _NSRDZDAH_ID = value; }
        }
        protected string _WSWH;
        [DataMemberAttribute]
        public virtual string WSWH
        {
            get { return _WSWH; }
            set { _WSWH = value; }
        }
        protected string _GUID;
        [DataMemberAttribute]
        public virtual string GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        /// <summary>
        /// Start of the string audit set. It is independent of LRSJ, XGSJ and the CreatedDate and
        /// ModifiedDate members, and nothing copies between them, so each set holds only what its
        /// writer put in.
        /// </summary>
        protected string _CREATE_TIME;
        [DataMemberAttribute]
        public virtual string CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }
        protected string _CREATE_DATE;
        [DataMemberAttribute]
        public virtual string CREATE_DATE
        {
            get { return _CREATE_DATE; }
            set { _CREATE_DATE = value; }
        }
        protected string _CREATE_BY;
        [DataMemberAttribute]
        public virtual string CREATE_BY
        {
            get { return _CREATE_BY; }
            set { _CREATE_BY = value; }
        }
        protected string _MODIFY_TIME;
        [DataMemberAttribute]
        public virtual string MODIFY_TIME
        {
            get { return _MODIFY_TIME; }
            set { _MODIFY_TIME = value; }
        }
        protected string _MODIFY_DATE;
        [DataMemberAttribute]
        public virtual string MODIFY_DATE
        {
            get { return _MODIFY_DATE; }
            set { _MODIFY_DATE = value; }
        }
        protected string _MODIFY_BY;
        [DataMemberAttribute]
        public virtual string MODIFY_BY
        {
            get { return _MODIFY_BY; }
            set { _MODIFY_BY = value; }
        }
        /// <summary>
        /// Text content kept apart from the NR bytes. Nothing converts one into the other, so they
        /// agree only if the writer filled both from the same source.
        /// </summary>
        protected string _WSNR;
        [DataMemberAttribute]
        public virtual string WSNR
        {
            get { return _WSNR; }
            set { _WSNR = value; }
        }
        /// <summary>
        /// Record and ProductForYBCX use this name too; nothing here checks the value.
        /// </summary>
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        protected string _CreatedByName;
        [DataMemberAttribute]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue when never set, as LRSJ does, and is serialized as that
        /// value.
        /// </summary>
        protected System.DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual System.DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        protected string _ModifiedByName;
        [DataMemberAttribute]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
        /// <summary>
        /// No setter here updates it along with ModifiedBy and ModifiedByName; callers must set all
        /// three.
        /// </summary>
        protected System.DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual System.DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        /// <summary>
        /// Declared after the audit members. The data contract serializer orders members without an
        /// Order by name, so its place in the file does not affect where it appears on the wire.
        /// </summary>
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// A distinct member from WSMC. Each is serialized under its own name, and neither is
        /// derived from the other.
        /// </summary>
        protected string _WSSLMC;
        [DataMemberAttribute]
        public virtual string WSSLMC
        {
            get { return _WSSLMC; }
            set { _WSSLMC = value; }
        }
        #endregion
    }
}
