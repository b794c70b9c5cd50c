/*
 * Holds one fertiliser commission sample record as a flat set of values for DataContractSerializer
 * to write and read; it has no behaviour, validation or cross-field rule. Each value lives in a
 * protected field. Only the public virtual property over that field is marked as a data member, so
 * the serializer reads and writes through the properties, while subclasses can also reach the
 * fields directly. Each property's contract name is its own name, so renaming a property changes
 * the wire shape that senders and receivers must share.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Fertiliser inspection commission sample (肥料委托检验样品).
    /// </summary>
    [DataContractAttribute]
    public class CheckDocument
    {
        /// <summary>
        /// The serializer does not run this constructor when it rebuilds an instance, so any
        /// defaults placed here would hold for new objects only. A deserialized object whose
        /// element was absent keeps null for strings, 0 for Version and DateTime.MinValue for the
        /// two dates.
        /// </summary>
        public CheckDocument()
        {
        }
        #region 属性定义
        /// <summary>
        /// ID, CheckProductDocID, CheckProductID and DocID are four independent strings. Nothing
        /// here keeps them in step, generates them, or checks that any of them is set.
        /// </summary>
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
        /// <summary>
        /// Version is a plain int with no increment logic here. It is 0 until some caller sets it,
        /// and an element missing on read also leaves it at 0.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// No member has an Order, so the serializer writes elements sorted by ordinal name, not in
        /// source order. BML comes before CPDJ, and CPDJ, CYDD and CYJS all come before
        /// CheckProductDocID, because uppercase P and Y sort ahead of lowercase h.
        /// </summary>
        protected string _BML;
        [DataMemberAttribute]
        public virtual string BML
        {
            get { return _BML; }
            set { _BML = value; }
        }
        protected string _CPDJ;
        [DataMemberAttribute]
        public virtual string CPDJ
        {
            get { return _CPDJ; }
            set { _CPDJ = value; }
        }
        protected string _CYDD;
        [DataMemberAttribute]
        public virtual string CYDD
        {
            get { return _CYDD; }
            set { _CYDD = value; }
        }
        protected string _CYJS;
        [DataMemberAttribute]
        public virtual string CYJS
        {
            get { return _CYJS; }
            set { _CYJS = value; }
        }
        protected string _CheckProductID;
        [DataMemberAttribute]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set { _CheckProductID = value; }
        }
        protected string _CreatedBy;
        [DataMemberAttribute]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        /// <summary>
        /// No code here stamps CreatedDate or ModifiedDate. An unset one stays DateTime.MinValue
        /// and is still written out, because no member sets EmitDefaultValue to false.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        protected string _DH;
        [DataMemberAttribute]
        public virtual string DH
        {
            get { return _DH; }
            set { _DH = value; }
        }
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
        protected string _FBGFS;
        [DataMemberAttribute]
        public virtual string FBGFS
        {
            get { return _FBGFS; }
            set { _FBGFS = value; }
        }
        protected string _FYZT;
        [DataMemberAttribute]
        public virtual string FYZT
        {
            get { return _FYZT; }
            set { _FYZT = value; }
        }
        protected string _JYLB;
        [DataMemberAttribute]
        public virtual string JYLB
        {
            get { return _JYLB; }
            set { _JYLB = value; }
        }
        protected string _JYXM;
        [DataMemberAttribute]
        public virtual string JYXM
        {
            get { return _JYXM; }
            set { _JYXM = value; }
        }
        protected string _JYYJ;
        [DataMemberAttribute]
        public virtual string JYYJ
        {
            get { return _JYYJ; }
            set { _JYYJ = value; }
        }
        protected string _ModifiedBy;
        [DataMemberAttribute]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        protected DateTime _ModifiedDate;
        [DataMemberAttribute]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        protected string _ProductName;
        [DataMemberAttribute]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        protected string _ProductType;
        [DataMemberAttribute]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _QTSM;
        [DataMemberAttribute]
        public virtual string QTSM
        {
            get { return _QTSM; }
            set { _QTSM = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        /// <summary>
        /// Every member other than Version, CreatedDate and ModifiedDate is a string, so this type
        /// never parses, trims or range-checks these values and accepts null for each. A null
        /// string is written as a nil element rather than left out.
        /// </summary>
        protected string _SCRQ;
        [DataMemberAttribute]
        public virtual string SCRQ
        {
            get { return _SCRQ; }
            set { _SCRQ = value; }
        }
        protected string _SJDW;
        [DataMemberAttribute]
        public virtual string SJDW
        {
            get { return _SJDW; }
            set { _SJDW = value; }
        }
        protected string _SJYQ;
        [DataMemberAttribute]
        public virtual string SJYQ
        {
            get { return _SJYQ; }
            set { _SJYQ = value; }
        }
        protected string _SYRQ;
        [DataMemberAttribute]
        public virtual string SYRQ
        {
            get { return _SYRQ; }
            set { _SYRQ = value; }
        }
        protected string _WTDW;
        [DataMemberAttribute]
        public virtual string WTDW
        {
            get { return _WTDW; }
            set { _WTDW = value; }
        }
        protected string _WTFDZ;
        [DataMemberAttribute]
        public virtual string WTFDZ
        {
            get { return _WTFDZ; }
            set { _WTFDZ = value; }
        }
        protected string _YB;
        [DataMemberAttribute]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        protected string _YLZC;
        [DataMemberAttribute]
        public virtual string YLZC
        {
            get { return _YLZC; }
            set { _YLZC = value; }
        }
        protected string _YPBH;
        [DataMemberAttribute]
        public virtual string YPBH
        {
            get { return _YPBH; }
            set { _YPBH = value; }
        }
        protected string _YPSL;
        [DataMemberAttribute]
        public virtual string YPSL
        {
            get { return _YPSL; }
            set { _YPSL = value; }
        }
        protected string _YPYBH;
        [DataMemberAttribute]
        public virtual string YPYBH
        {
            get { return _YPYBH; }
            set { _YPYBH = value; }
        }
        /// <summary>
        /// The class does not implement IExtensibleDataObject. An incoming element with no matching
        /// member is dropped on read, and it is absent if the object is later written back out.
        /// </summary>
        protected string _ZCSB;
        [DataMemberAttribute]
        public virtual string ZCSB
        {
            get { return _ZCSB; }
            set { _ZCSB = value; }
        }
        #endregion
    }
}
