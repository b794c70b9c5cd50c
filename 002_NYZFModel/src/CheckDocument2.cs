/*
 * Carries one agricultural product or input inspection commission as a serializable record with no
 * behaviour of its own. Most values sit in protected fields behind public virtual properties, each
 * marked as a data member. A later group uses auto-properties instead, so those members have no
 * field a subclass can touch directly. All members, in both styles, form one flat contract that
 * DataContractSerializer writes in ordinal name order, whatever their order in the source.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Agricultural product / input inspection commission (农产品农业投入品检验行业委托单).
    /// </summary>
    [DataContractAttribute]
    public class CheckDocument2
    {
        /// <summary>
        /// This constructor is empty, and the serializer skips it on read, so it cannot seed
        /// defaults for deserialized objects. Each string starts null, Version starts at 0 and both
        /// DateTime members start at DateTime.MinValue.
        /// </summary>
        public CheckDocument2()
        {
        }
        #region 属性定义
        /// <summary>
        /// ID, CheckProductDocID, CheckProductID and DocID are unrelated strings as far as this
        /// type goes. None is generated, required or checked for uniqueness here.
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
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Every string member accepts any text or null. The type does no parsing, trimming or
        /// length check, so each value reaches the wire exactly as set.
        /// </summary>
        protected string _BGFSFS;
        [DataMemberAttribute]
        public virtual string BGFSFS
        {
            get { return _BGFSFS; }
            set { _BGFSFS = value; }
        }
        protected string _BZ;
        [DataMemberAttribute]
        public virtual string BZ
        {
            get { return _BZ; }
            set { _BZ = value; }
        }
        protected string _BZZK;
        [DataMemberAttribute]
        public virtual string BZZK
        {
            get { return _BZZK; }
            set { _BZZK = value; }
        }
        protected string _CCYQ;
        [DataMemberAttribute]
        public virtual string CCYQ
        {
            get { return _CCYQ; }
            set { _CCYQ = value; }
        }
        protected string _CYBH;
        [DataMemberAttribute]
        public virtual string CYBH
        {
            get { return _CYBH; }
            set { _CYBH = value; }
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
        /// This class never stamps CreatedDate or ModifiedDate. An unset DateTime is written as
        /// DateTime.MinValue rather than omitted, because no member turns off EmitDefaultValue.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMemberAttribute]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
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
        protected string _FBXM;
        [DataMemberAttribute]
        public virtual string FBXM
        {
            get { return _FBXM; }
            set { _FBXM = value; }
        }
        protected string _GGXH;
        [DataMemberAttribute]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        protected string _JCYJ;
        [DataMemberAttribute]
        public virtual string JCYJ
        {
            get { return _JCYJ; }
            set { _JCYJ = value; }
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
        protected string _MSCFJHL;
        [DataMemberAttribute]
        public virtual string MSCFJHL
        {
            get { return _MSCFJHL; }
            set { _MSCFJHL = value; }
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
        protected string _PDYJ;
        [DataMemberAttribute]
        public virtual string PDYJ
        {
            get { return _PDYJ; }
            set { _PDYJ = value; }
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
        protected string _SB;
        [DataMemberAttribute]
        public virtual string SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _SJYQ;
        [DataMemberAttribute]
        public virtual string SJYQ
        {
            get { return _SJYQ; }
            set { _SJYQ = value; }
        }
        protected string _SYSL;
        [DataMemberAttribute]
        public virtual string SYSL
        {
            get { return _SYSL; }
            set { _SYSL = value; }
        }
        /// <summary>
        /// WTFCZ, WTFDH, WTFDW, WTFDZ, WTFLXR and WTFYB are six separate strings. Their shared
        /// prefix creates no grouping in the contract, which stays flat, so copying them means
        /// copying each member.
        /// </summary>
        protected string _WTFCZ;
        [DataMemberAttribute]
        public virtual string WTFCZ
        {
            get { return _WTFCZ; }
            set { _WTFCZ = value; }
        }
        protected string _WTFDH;
        [DataMemberAttribute]
        public virtual string WTFDH
        {
            get { return _WTFDH; }
            set { _WTFDH = value; }
        }
        protected string _WTFDW;
        [DataMemberAttribute]
        public virtual string WTFDW
        {
            get { return _WTFDW; }
            set { _WTFDW = value; }
        }
        protected string _WTFDZ;
        [DataMemberAttribute]
        public virtual string WTFDZ
        {
            get { return _WTFDZ; }
            set { _WTFDZ = value; }
        }
        protected string _WTFLXR;
        [DataMemberAttribute]
        public virtual string WTFLXR
        {
            get { return _WTFLXR; }
            set { _WTFLXR = value; }
        }
        protected string _WTFYB;
        [DataMemberAttribute]
        public virtual string WTFYB
        {
            get { return _WTFYB; }
            set { _WTFYB = value; }
        }
        protected string _YPBH;
        [DataMemberAttribute]
        public virtual string YPBH
        {
            get { return _YPBH; }
            set { _YPBH = value; }
        }
        protected string _YPCZ;
        [DataMemberAttribute]
        public virtual string YPCZ
        {
            get { return _YPCZ; }
            set { _YPCZ = value; }
        }
        protected string _YPDJ;
        [DataMemberAttribute]
        public virtual string YPDJ
        {
            get { return _YPDJ; }
            set { _YPDJ = value; }
        }
        protected string _YPRKSJ;
        [DataMemberAttribute]
        public virtual string YPRKSJ
        {
            get { return _YPRKSJ; }
            set { _YPRKSJ = value; }
        }
        protected string _YPZT;
        [DataMemberAttribute]
        public virtual string YPZT
        {
            get { return _YPZT; }
            set { _YPZT = value; }
        }
        // The commission fields CheckDocForm fills in besides the ones above.
        [DataMemberAttribute]
        public virtual string DocType { get; set; }
        /// <summary>
        /// From DocType on, the members are auto-properties. Each still serializes under its
        /// property name, like the field-backed members above. A subclass can reach its value only
        /// through the virtual accessor, so an override of the getter or setter sees every read and
        /// write.
        /// </summary>
        [DataMemberAttribute]
        public virtual string ProviderAddress { get; set; }
        /// <summary>
        /// Because the serializer sorts names ordinally, this group interleaves with the older
        /// members on the wire. CheckMethod, CheckMrUnitId, CheckMrUnitName, CheckProductDocID,
        /// CheckProductID and CheckResult run in that order. Checkdate follows all of them, since
        /// its lowercase d sorts after every uppercase letter.
        /// </summary>
        [DataMemberAttribute]
        public virtual string CheckMethod { get; set; }
        [DataMemberAttribute]
        public virtual string Processingsuggestions { get; set; }
        [DataMemberAttribute]
        public virtual string Sysstockprocessstate { get; set; }
        [DataMemberAttribute]
        public virtual string CheckResult { get; set; }
        [DataMemberAttribute]
        public virtual string Mobile { get; set; }
        [DataMemberAttribute]
        public virtual string CheckMrUnitName { get; set; }
        [DataMemberAttribute]
        public virtual string CheckMrUnitId { get; set; }
        [DataMemberAttribute]
        public virtual string Location { get; set; }
        [DataMemberAttribute]
        public virtual string Conclusion { get; set; }
        /// <summary>
        /// Checkdate is a string, unlike CreatedDate and ModifiedDate, so the serializer passes its
        /// text through with no date conversion or format check.
        /// </summary>
        [DataMemberAttribute]
        public virtual string Checkdate { get; set; }
        [DataMemberAttribute]
        public virtual string ProviderName { get; set; }
        /// <summary>
        /// SaleNum is also a string. Nothing here checks that it holds a number, and an empty or
        /// null value is written as is.
        /// </summary>
        [DataMemberAttribute]
        public virtual string SaleNum { get; set; }
        /// <summary>
        /// EnteId, EnteName and EnteAddress, like CheckMrUnitId and CheckMrUnitName, are stored
        /// side by side with no check that an id and its name agree. Changing one never updates the
        /// others.
        /// </summary>
        [DataMemberAttribute]
        public virtual string EnteId { get; set; }
        [DataMemberAttribute]
        public virtual string EnteAddress { get; set; }
        [DataMemberAttribute]
        public virtual string EnteName { get; set; }
        [DataMemberAttribute]
        public virtual string MarketName { get; set; }
        [DataMemberAttribute]
        public virtual string ProductCriterion { get; set; }
        /// <summary>
        /// No IExtensibleDataObject is implemented, so a sender's element with no matching member
        /// is discarded on read and missing if this object is sent on again.
        /// </summary>
        [DataMemberAttribute]
        public virtual string ProductOrigin { get; set; }
        #endregion
    }
}
