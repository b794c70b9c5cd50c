/*
 * Stores one record as a data contract. Every property is a virtual get/set over a protected
 * field, and the DataMemberAttribute on each property decides what DataContractSerializer writes.
 * Many values come in parallel sets that the class never reconciles, such as CreateTime,
 * CreateDate and CreatedDate, UpdateTime and ModifiedDate, or Version and VersionNumber. Each
 * member keeps only what was last assigned to it. Setters do no validation, so null, empty or
 * mismatched values are stored as given.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// One piece of evidence in a party's archive (App.Forms.ConfigurationForm): a document made from
    /// a template under one node of the evidence tree, edited in DocumentEditing.DocumentFieldForm.
    /// </summary>
    [DataContractAttribute]
    public class InstitutionRecord
    {
        /// <summary>
        /// This constructor is not run when DataContractSerializer reads an instance back. Initial
        /// values put here would be missing on deserialized records.
        /// </summary>
        public InstitutionRecord()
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
        /// BatchId, DocumentId and ContentId are plain string keys. No related object is loaded,
        /// and nothing ties them to ID.
        /// </summary>
        protected string _BatchId;
        [DataMemberAttribute]
        public virtual string BatchId
        {
            get { return _BatchId; }
            set { _BatchId = value; }
        }
        /// <summary>When the record was made; the evidence list filters on it.</summary>
        protected System.DateTime _CreateTime;
        [DataMemberAttribute]
        public virtual System.DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        protected string _DocumentId;
        [DataMemberAttribute]
        public virtual string DocumentId
        {
            get { return _DocumentId; }
            set { _DocumentId = value; }
        }
        protected string _ContentId;
        [DataMemberAttribute]
        public virtual string ContentId
        {
            get { return _ContentId; }
            set { _ContentId = value; }
        }
        /// <summary>
        /// UpdateTime does not move when other properties change; only an explicit assignment
        /// updates it.
        /// </summary>
        protected System.DateTime _UpdateTime;
        [DataMemberAttribute]
        public virtual System.DateTime UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        /// <summary>The evidence tree's item (the leaf node's Name) the record was made under.</summary>
        protected string _ItemCode;
        [DataMemberAttribute]
        public virtual string ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }
        /// <summary>
        /// TemplateContent and WSNR are separate strings, so editing one leaves the other as it
        /// was. Code showing the document must read the same member it writes.
        /// </summary>
        protected string _TemplateContent;
        [DataMemberAttribute]
        public virtual string TemplateContent
        {
            get { return _TemplateContent; }
            set { _TemplateContent = value; }
        }
        /// <summary>
        /// CreateDate is a third creation-style DateTime beside CreateTime and CreatedDate. When
        /// unset it is DateTime.MinValue, even if the others are filled.
        /// </summary>
        protected System.DateTime _CreateDate;
        [DataMemberAttribute]
        public virtual System.DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        /// <summary>
        /// FileManagementUniqueId and FileManagementNumber are separate strings, and neither is
        /// computed from the other.
        /// </summary>
        protected string _FileManagementUniqueId;
        [DataMemberAttribute]
        public virtual string FileManagementUniqueId
        {
            get { return _FileManagementUniqueId; }
            set { _FileManagementUniqueId = value; }
        }
        protected string _FileManagementNumber;
        [DataMemberAttribute]
        public virtual string FileManagementNumber
        {
            get { return _FileManagementNumber; }
            set { _FileManagementNumber = value; }
        }
        /// <summary>
        /// VersionNumber is text and independent of the int Version below; neither is derived from
        /// the other.
        /// </summary>
        protected string _VersionNumber;
        [DataMemberAttribute]
        public virtual string VersionNumber
        {
            get { return _VersionNumber; }
            set { _VersionNumber = value; }
        }
        /// <summary>
        /// ChannelApplicationManagementUniqueId is another string key that takes any value without
        /// a check.
        /// </summary>
        protected string _ChannelApplicationManagementUniqueId;
        [DataMemberAttribute]
        public virtual string ChannelApplicationManagementUniqueId
        {
            get { return _ChannelApplicationManagementUniqueId; }
            set { _ChannelApplicationManagementUniqueId = value; }
        }
        /// <summary>The document's category: the evidence tree's category (the parent node's Name) it was made under.</summary>
        protected string _WSFL;
        [DataMemberAttribute]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
        /// <summary>The document's name.</summary>
        protected string _WSMC;
        [DataMemberAttribute]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
        /// <summary>The document: the chosen template's content when the record is made.</summary>
        protected string _WSNR;
        [DataMemberAttribute]
        public virtual string WSNR
        {
            get { return _WSNR; }
            set { _WSNR = value; }
        }
        /// <summary>
        /// WSSLMC is set separately from WSMC, and nothing here derives one from the other.
        /// </summary>
        protected string _WSSLMC;
        [DataMemberAttribute]
        public virtual string WSSLMC
        {
            get { return _WSSLMC; }
            set { _WSSLMC = value; }
        }
        /// <summary>
        /// DSRID and DSR are held side by side with no link, so a change to DSRID does not update
        /// DSR.
        /// </summary>
        protected string _DSRID;
        [DataMemberAttribute]
        public virtual string DSRID
        {
            get { return _DSRID; }
            set { _DSRID = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        /// <summary>
        /// CreatedBy, CreatedByName and CreatedDate are three independent members, as are the
        /// Modified ones. Filling one leaves the rest null or DateTime.MinValue.
        /// </summary>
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
        protected string _DSR;
        [DataMemberAttribute]
        public virtual string DSR
        {
            get { return _DSR; }
            set { _DSR = value; }
        }
        /// <summary>
        /// Version starts at 0, and this class never increments it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>The check object the record belongs to, and the value the supervised-units cloud sync compares (JgdxSyncForm).</summary>
        protected string _CheckID;
        /// <summary>
        /// An unset CheckID is null, so code comparing it must allow for null.
        /// </summary>
        [DataMemberAttribute]
        public virtual string CheckID
        {
            get { return _CheckID; }
            set { _CheckID = value; }
        }
        /// <summary>
        /// Value is free text with no type or format rule, and the class does not interpret it.
        /// </summary>
        protected string _Value;
        [DataMemberAttribute]
        public virtual string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        #endregion
    }
}
