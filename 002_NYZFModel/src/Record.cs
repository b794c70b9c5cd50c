/*
 * Holds a case file as a flat data contract of virtual properties over protected fields, with
 * nothing computed or checked. It carries two parallel sets of audit members: CREATE and MODIFY
 * strings, and CreatedBy and ModifiedBy with DateTime stamps. The class keeps neither set in step
 * with the other. NUM and Version are ints, DWID is a plain string ID, and the remaining members
 * are free text.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// A case file (电子案卷) that gathers a case's documents; its documents are TemplateRecord rows pointing at it by DXAJID.
    /// </summary>
    [DataContractAttribute]
    public class Record
    {
        /// <summary>
        /// Left empty; deserialization does not run it, so nothing placed here would apply to
        /// records read from the wire.
        /// </summary>
        public Record()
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
        /// No allowed values are enforced here; whatever string a caller sets is what gets
        /// serialized and compared later.
        /// </summary>
        protected string _STATE;
        [DataMemberAttribute]
        public virtual string STATE
        {
            get { return _STATE; }
            set { _STATE = value; }
        }
        protected string _TASKNAME;
        [DataMemberAttribute]
        public virtual string TASKNAME
        {
            get { return _TASKNAME; }
            set { _TASKNAME = value; }
        }
        protected string _DZDAH;
        [DataMemberAttribute]
        public virtual string DZDAH
        {
            get { return _DZDAH; }
            set { _DZDAH = value; }
        }
        protected string _ZJGLBH;
        [DataMemberAttribute]
        public virtual string ZJGLBH
        {
            get { return _ZJGLBH; }
            set { _ZJGLBH = value; }
        }
        protected string _ZJJSR;
        [DataMemberAttribute]
        public virtual string ZJJSR
        {
            get { return _ZJJSR; }
            set { _ZJJSR = value; }
        }
        protected string _WJMC;
        [DataMemberAttribute]
        public virtual string WJMC
        {
            get { return _WJMC; }
            set { _WJMC = value; }
        }
        /// <summary>
        /// Time and date are held as two strings, CREATE_TIME and CREATE_DATE. Nothing here parses
        /// or combines them, so their format is set by whoever writes them.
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
        /// <summary>
        /// No setter updates these. Editing a record leaves MODIFY_TIME, MODIFY_DATE and MODIFY_BY
        /// as they were until a caller sets them.
        /// </summary>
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
        /// An int, so an unset record serializes as 0 rather than omitting the member.
        /// </summary>
        protected int _NUM;
        [DataMemberAttribute]
        public virtual int NUM
        {
            get { return _NUM; }
            set { _NUM = value; }
        }
        protected string _AY;
        [DataMemberAttribute]
        public virtual string AY
        {
            get { return _AY; }
            set { _AY = value; }
        }
        protected string _ZFLB;
        [DataMemberAttribute]
        public virtual string ZFLB
        {
            get { return _ZFLB; }
            set { _ZFLB = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _FL;
        [DataMemberAttribute]
        public virtual string FL
        {
            get { return _FL; }
            set { _FL = value; }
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
        /// Defaults to DateTime.MinValue when never set, and that value is serialized as is. It is
        /// independent of the CREATE_DATE string above.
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
        /// Defaults to 0 and, like NUM, is always written, so zero and unset look the same to a
        /// reader.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// ProductForYBCX and ServiceRecord use the same member name; this class does not check the
        /// value.
        /// </summary>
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
