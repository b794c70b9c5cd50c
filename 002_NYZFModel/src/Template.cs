/*
 * Holds one template row for serialization under two schemes. DataContractSerializer writes only
 * the DataMember properties, while a formatter that walks fields, such as BinaryFormatter (enabled
 * by [Serializable]), writes the protected backing fields under their own names. Renaming a
 * property therefore changes one serialized form, and renaming a field changes the other. Every
 * property is a virtual pass-through with no validation.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// A document template: its name, the document type it makes (WSLXDM) and the kind of case it serves (MBLX).
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class Template
    {
        /// <summary>
        /// Neither DataContractSerializer nor a field-based formatter calls this constructor when
        /// it rebuilds an object, so defaults set here would be missing on deserialized templates.
        /// </summary>
        public Template()
        {
        }
        #region 属性定义
        /// <summary>
        /// Field-based formatters record each backing field by its exact name, underscore and
        /// casing included. Existing binary data only reads back while these names stay as they
        /// are.
        /// </summary>
        protected string _id;
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        protected string _MBMC;
        [DataMemberAttribute]
        public virtual string MBMC
        {
            get { return _MBMC; }
            set { _MBMC = value; }
        }
        /// <summary>
        /// WSLXDM and WSLX are independent strings, and nothing in the class keeps them consistent
        /// with each other. Whoever sets one must set the other.
        /// </summary>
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
        protected string _WSLX;
        [DataMemberAttribute]
        public virtual string WSLX
        {
            get { return _WSLX; }
            set { _WSLX = value; }
        }
        protected string _WSFL;
        [DataMemberAttribute]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
        protected string _WSMC;
        [DataMemberAttribute]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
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
        /// Unset, this stays DateTime.MinValue. DateTime here is the same System.DateTime that the
        /// other model classes spell out in full.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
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
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        /// <summary>
        /// Version starts at 0 and no setter here changes it. Modifying other properties leaves it
        /// untouched, so any versioning depends on callers assigning it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// HostIP takes any string; no address format is checked or normalised.
        /// </summary>
        protected string _HostIP;
        [DataMemberAttribute]
        public virtual string HostIP
        {
            get { return _HostIP; }
            set { _HostIP = value; }
        }
        protected string _MBText;
        [DataMemberAttribute]
        public virtual string MBText
        {
            get { return _MBText; }
            set { _MBText = value; }
        }
        #endregion
    }
}
