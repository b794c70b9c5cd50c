/*
 * Carries one record's fields as a serializable data contract whose properties only get and set
 * protected backing fields, with no validation, defaulting or conversion. Every member except
 * Version is a string, so values that look numeric, such as TestCharge or Phone, are stored and
 * serialized as text exactly as given. ID, CheckProductDocID and DocID are separate strings, and
 * nothing in the class checks that they name existing records or differ from each other.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Sampling result notice (ZLJDCCJGTZD).
    /// </summary>
    [DataContractAttribute]
    public class DocumentRecord
    {
        /// <summary>
        /// Deserialization through DataContractSerializer skips this constructor. Any
        /// initialisation placed here would apply only to objects built with new, not to those read
        /// from a payload.
        /// </summary>
        public DocumentRecord()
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
        /// CheckProductDocID and DocID are plain strings, not references to other objects. Loading
        /// or checking the records they name is left to the caller.
        /// </summary>
        protected string _CheckProductDocID;
        [DataMemberAttribute]
        public virtual string CheckProductDocID
        {
            get { return _CheckProductDocID; }
            set { _CheckProductDocID = value; }
        }
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        /// <summary>
        /// Version is the only non-string member. It reads 0 when unset, and the class never
        /// changes it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _TZRQ;
        [DataMemberAttribute]
        public virtual string TZRQ
        {
            get { return _TZRQ; }
            set { _TZRQ = value; }
        }
        protected string _CYFFA;
        [DataMemberAttribute]
        public virtual string CYFFA
        {
            get { return _CYFFA; }
            set { _CYFFA = value; }
        }
        protected string _CheckUnit;
        [DataMemberAttribute]
        public virtual string CheckUnit
        {
            get { return _CheckUnit; }
            set { _CheckUnit = value; }
        }
        protected string _WorkId;
        [DataMemberAttribute]
        public virtual string WorkId
        {
            get { return _WorkId; }
            set { _WorkId = value; }
        }
        protected string _Checker;
        [DataMemberAttribute]
        public virtual string Checker
        {
            get { return _Checker; }
            set { _Checker = value; }
        }
        protected string _YPMC;
        [DataMemberAttribute]
        public virtual string YPMC
        {
            get { return _YPMC; }
            set { _YPMC = value; }
        }
        /// <summary>
        /// TestUnitStr and TestUnitCode are stored independently, so one can change without the
        /// other following.
        /// </summary>
        protected string _TestUnitStr;
        [DataMemberAttribute]
        public virtual string TestUnitStr
        {
            get { return _TestUnitStr; }
            set { _TestUnitStr = value; }
        }
        protected string _SCRQ;
        [DataMemberAttribute]
        public virtual string SCRQ
        {
            get { return _SCRQ; }
            set { _SCRQ = value; }
        }
        protected string _Phone;
        [DataMemberAttribute]
        public virtual string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        protected string _DocNoStr;
        [DataMemberAttribute]
        public virtual string DocNoStr
        {
            get { return _DocNoStr; }
            set { _DocNoStr = value; }
        }
        protected string _CheckObjectName;
        [DataMemberAttribute]
        public virtual string CheckObjectName
        {
            get { return _CheckObjectName; }
            set { _CheckObjectName = value; }
        }
        protected string _ZZWT;
        [DataMemberAttribute]
        public virtual string ZZWT
        {
            get { return _ZZWT; }
            set { _ZZWT = value; }
        }
        protected string _CheckUnitAddress;
        [DataMemberAttribute]
        public virtual string CheckUnitAddress
        {
            get { return _CheckUnitAddress; }
            set { _CheckUnitAddress = value; }
        }
        /// <summary>
        /// TestCharge is text, so no numeric range, sign or precision is enforced. Callers doing
        /// arithmetic must parse it and handle input that is not a number.
        /// </summary>
        protected string _TestCharge;
        [DataMemberAttribute]
        public virtual string TestCharge
        {
            get { return _TestCharge; }
            set { _TestCharge = value; }
        }
        protected string _BanZhanSheng;
        [DataMemberAttribute]
        public virtual string BanZhanSheng
        {
            get { return _BanZhanSheng; }
            set { _BanZhanSheng = value; }
        }
        protected string _TestUnitCode;
        [DataMemberAttribute]
        public virtual string TestUnitCode
        {
            get { return _TestUnitCode; }
            set { _TestUnitCode = value; }
        }
        protected string _YangpinType;
        [DataMemberAttribute]
        public virtual string YangpinType
        {
            get { return _YangpinType; }
            set { _YangpinType = value; }
        }
        /// <summary>
        /// Every member uses DataMemberAttribute with default settings, so none is required and
        /// none has an Order. A payload lacking SpecialType, or any other member, still reads and
        /// leaves that member null, and members are written in alphabetical order.
        /// </summary>
        protected string _SpecialType;
        [DataMemberAttribute]
        public virtual string SpecialType
        {
            get { return _SpecialType; }
            set { _SpecialType = value; }
        }
        #endregion
    }
}
