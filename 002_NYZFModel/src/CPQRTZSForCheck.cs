/*
 * Defines a product-confirmation notice as a data contract with protected fields behind public
 * virtual properties, each marked DataMemberAttribute so serialization goes through the accessors.
 * Version is an int and CreatedDate and ModifiedDate are DateTime; all other members, CYSJ, ZZRQ,
 * GJSJ and SCRQPH included, are strings. The accessors store and return values unchanged, so
 * nothing is validated or derived.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product confirmation notice (产品确认通知单).
    /// </summary>
    [DataContractAttribute]
    public class CPQRTZSForCheck
    {
        /// <summary>
        /// The empty constructor leaves strings null, Version 0 and both dates at
        /// DateTime.MinValue; deserialization does not run it, so initial values added here would
        /// affect only instances created with new.
        /// </summary>
        public CPQRTZSForCheck()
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
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _CYSJ;
        [DataMemberAttribute]
        public virtual string CYSJ
        {
            get { return _CYSJ; }
            set { _CYSJ = value; }
        }
        /// <summary>
        /// Unlike CHOUYANGQRD, this type pairs ModifiedBy with a ModifiedByName member, so the two
        /// types share most but not all audit names.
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
        /// <summary>
        /// Non-nullable: an unset CreatedDate or ModifiedDate is serialized as DateTime.MinValue,
        /// never omitted.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        /// <summary>
        /// DWID matches CHOUYANGQRD's member of the same name in type only; no code here links the
        /// two.
        /// </summary>
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        protected string _LXDH;
        [DataMemberAttribute]
        public virtual string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; }
        }
        protected string _LXR;
        [DataMemberAttribute]
        public virtual string LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        /// <summary>
        /// ModifiedByName and ModifiedBy are separate strings; setting one leaves the other as it
        /// was.
        /// </summary>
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
        protected string _ZZRQ;
        [DataMemberAttribute]
        public virtual string ZZRQ
        {
            get { return _ZZRQ; }
            set { _ZZRQ = value; }
        }
        /// <summary>
        /// PPMC and SPMC are independent strings; neither is filled from the other.
        /// </summary>
        protected string _PPMC;
        [DataMemberAttribute]
        public virtual string PPMC
        {
            get { return _PPMC; }
            set { _PPMC = value; }
        }
        protected string _SPMC;
        [DataMemberAttribute]
        public virtual string SPMC
        {
            get { return _SPMC; }
            set { _SPMC = value; }
        }
        protected string _GJSJ;
        [DataMemberAttribute]
        public virtual string GJSJ
        {
            get { return _GJSJ; }
            set { _GJSJ = value; }
        }
        /// <summary>
        /// SCRQPH has the same name and string type as in CHOUYANGQRD.
        /// </summary>
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        /// <summary>
        /// Though declared last, SPLB is serialized alphabetically, after SCRQPH and before ZZRQ,
        /// so a member's place in this list never sets its place in the output.
        /// </summary>
        protected string _SPLB;
        [DataMemberAttribute]
        public virtual string SPLB
        {
            get { return _SPLB; }
            set { _SPLB = value; }
        }
        #endregion
    }
}
