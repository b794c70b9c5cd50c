/*
 * Carries one case-file document record as a data contract made of virtual pass-through properties
 * over protected fields. It holds two parallel sets of audit data: upper-case string members
 * (CREATE_TIME, CREATE_DATE, CREATE_BY and the MODIFY_ ones) and typed members (CreatedBy,
 * CreatedDate, ModifiedBy and so on). Nothing in the class copies values from one set to the
 * other, so a writer must fill the set its readers use. Unset strings stay null, NUM and Version
 * stay 0, and both DateTime members stay DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// A document of a case file (Record, by DXAJID).
    /// </summary>
    [DataContractAttribute]
    public class TemplateRecord
    {
        /// <summary>
        /// This constructor does not run for records that DataContractSerializer rebuilds, so
        /// defaults must not depend on it.
        /// </summary>
        public TemplateRecord()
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
        /// <summary>
        /// Many records can carry the same DXAJID. The class enforces neither uniqueness nor that
        /// the value is non-null.
        /// </summary>
        protected string _DXAJID;
        [DataMemberAttribute]
        public virtual string DXAJID
        {
            get { return _DXAJID; }
            set { _DXAJID = value; }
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
        protected string _WSLX;
        [DataMemberAttribute]
        public virtual string WSLX
        {
            get { return _WSLX; }
            set { _WSLX = value; }
        }
        protected string _WSMC;
        [DataMemberAttribute]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
        /// <summary>
        /// Time and date are kept as two separate strings with no format check. Nothing here parses
        /// them, joins them, or relates them to CreatedDate.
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
        /// NUM is an int with no range check. It is 0 until set, and negative values are stored
        /// unchanged.
        /// </summary>
        protected int _NUM;
        [DataMemberAttribute]
        public virtual int NUM
        {
            get { return _NUM; }
            set { _NUM = value; }
        }
        protected string _WSFL;
        [DataMemberAttribute]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
        protected string _WSSLMC;
        [DataMemberAttribute]
        public virtual string WSSLMC
        {
            get { return _WSSLMC; }
            set { _WSSLMC = value; }
        }
        /// <summary>
        /// The content is stored exactly as given. With default DataMember settings, a null value
        /// is written as a nil element and an empty string as an empty element, so the two stay
        /// distinguishable after a round trip.
        /// </summary>
        protected string _WSNR;
        [DataMemberAttribute]
        public virtual string WSNR
        {
            get { return _WSNR; }
            set { _WSNR = value; }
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
        /// A typed date that was never set reads back as DateTime.MinValue rather than null, so "no
        /// date" and that value cannot be told apart.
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
        protected System.DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual System.DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        /// <summary>
        /// Version is 0 on a new record, and no other setter touches it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        #endregion
    }
}
