/*
 * Holds one product inspection record as a flat data contract. Each value sits in a protected
 * backing field and is read and written only through a matching public virtual property marked
 * DataMember, so DataContractSerializer handles the properties rather than the fields. No member
 * validates, converts or refers to another member. Every value is a string except CreateDate and
 * ModifyDate (DateTime) and Version (int). Callers fill an instance by setting properties in any
 * order.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product inspection document (产品安全委托检验单): the parent record of the TRPCJ documents.
    /// </summary>
    [DataContractAttribute]
    public class CheckProductDoc
    {
        /// <summary>
        /// The constructor does nothing, so a new instance has every string property null, both
        /// DateTime properties at DateTime.MinValue and Version at 0. DataContractSerializer does
        /// not run constructors when it deserializes, so a default added here would reach objects
        /// built with new but not objects read back from the wire.
        /// </summary>
        public CheckProductDoc()
        {
        }
        #region 属性定义
        /// <summary>
        /// ID is neither generated nor checked here. It stays null until a caller sets it, and the
        /// setter accepts null, empty and duplicate values alike.
        /// </summary>
        protected string _id;
        /// <summary>
        /// DataMember is used without Name or Order, so each member's contract name is the property
        /// name, and members are written in alphabetical order. Renaming this or any later property
        /// changes the serialized contract, and peers still using the old name stop seeing the
        /// value.
        /// </summary>
        [DataMemberAttribute]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// QZ1 and QZ2 are independent slots; setting one leaves the other untouched, and nothing
        /// requires both to be filled.
        /// </summary>
        protected string _QZ1;
        [DataMemberAttribute]
        public virtual string QZ1
        {
            get { return _QZ1; }
            set { _QZ1 = value; }
        }
        protected string _QZ2;
        [DataMemberAttribute]
        public virtual string QZ2
        {
            get { return _QZ2; }
            set { _QZ2 = value; }
        }
        /// <summary>
        /// CheckNum1 and CheckNum2 are separate strings with no link between them. Because they are
        /// text, a value such as "007" keeps its leading zeros.
        /// </summary>
        protected string _CheckNum1;
        [DataMemberAttribute]
        public virtual string CheckNum1
        {
            get { return _CheckNum1; }
            set { _CheckNum1 = value; }
        }
        protected string _CheckNum2;
        [DataMemberAttribute]
        public virtual string CheckNum2
        {
            get { return _CheckNum2; }
            set { _CheckNum2 = value; }
        }
        /// <summary>
        /// CreateDate is a DateTime value, not a nullable one, so an unset value serializes as
        /// DateTime.MinValue rather than being omitted. Readers can only tell "never set" from a
        /// real date by comparing with MinValue. The DateTime Kind the caller assigned travels with
        /// the value unchanged.
        /// </summary>
        protected DateTime _CreateDate;
        [DataMemberAttribute]
        public virtual DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        /// <summary>
        /// Version is a plain int that defaults to 0. No setter in this class increments it, so it
        /// changes only when a caller assigns it.
        /// </summary>
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// CheckDate is a string, unlike CreateDate, so no format or range is enforced. It may hold
        /// null, empty or any text, and sorting or comparing it as a date needs parsing first. For
        /// example, as strings "2-1" sorts after "10-1".
        /// </summary>
        protected string _CheckDate;
        [DataMemberAttribute]
        public virtual string CheckDate
        {
            get { return _CheckDate; }
            set { _CheckDate = value; }
        }
        protected string _CYR;
        [DataMemberAttribute]
        public virtual string CYR
        {
            get { return _CYR; }
            set { _CYR = value; }
        }
        /// <summary>
        /// CYSL and CYSLDW are two unrelated strings as far as this class goes. Changing one never
        /// touches the other.
        /// </summary>
        protected string _CYSL;
        [DataMemberAttribute]
        public virtual string CYSL
        {
            get { return _CYSL; }
            set { _CYSL = value; }
        }
        protected string _CYSLDW;
        [DataMemberAttribute]
        public virtual string CYSLDW
        {
            get { return _CYSLDW; }
            set { _CYSLDW = value; }
        }
        protected string _ProductType;
        [DataMemberAttribute]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _SCRQPH;
        [DataMemberAttribute]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set { _SCRQPH = value; }
        }
        protected string _YPWG;
        [DataMemberAttribute]
        public virtual string YPWG
        {
            get { return _YPWG; }
            set { _YPWG = value; }
        }
        protected string _ZLDJ;
        [DataMemberAttribute]
        public virtual string ZLDJ
        {
            get { return _ZLDJ; }
            set { _ZLDJ = value; }
        }
        protected string _GHDW;
        [DataMemberAttribute]
        public virtual string GHDW
        {
            get { return _GHDW; }
            set { _GHDW = value; }
        }
        protected string _GHRDH;
        [DataMemberAttribute]
        public virtual string GHRDH
        {
            get { return _GHRDH; }
            set { _GHRDH = value; }
        }
        protected string _GMFS;
        [DataMemberAttribute]
        public virtual string GMFS
        {
            get { return _GMFS; }
            set { _GMFS = value; }
        }
        protected string _GMPZ;
        [DataMemberAttribute]
        public virtual string GMPZ
        {
            get { return _GMPZ; }
            set { _GMPZ = value; }
        }
        protected string _JHSJ;
        [DataMemberAttribute]
        public virtual string JHSJ
        {
            get { return _JHSJ; }
            set { _JHSJ = value; }
        }
        protected string _JHSL;
        [DataMemberAttribute]
        public virtual string JHSL
        {
            get { return _JHSL; }
            set { _JHSL = value; }
        }
        protected string _JHSLDW;
        [DataMemberAttribute]
        public virtual string JHSLDW
        {
            get { return _JHSLDW; }
            set { _JHSLDW = value; }
        }
        protected string _CHOUYANGRQ;
        [DataMemberAttribute]
        public virtual string CHOUYANGRQ
        {
            get { return _CHOUYANGRQ; }
            set { _CHOUYANGRQ = value; }
        }
        /// <summary>
        /// DWID is stored as text only, and no object reference is held. Any lookup it implies is
        /// done by the caller, and an unknown or null value is accepted.
        /// </summary>
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }
        protected string _DocNoStr;
        [DataMemberAttribute]
        public virtual string DocNoStr
        {
            get { return _DocNoStr; }
            set { _DocNoStr = value; }
        }
        protected string _SCRQ;
        [DataMemberAttribute]
        public virtual string SCRQ
        {
            get { return _SCRQ; }
            set { _SCRQ = value; }
        }
        protected string _SpecialType;
        [DataMemberAttribute]
        public virtual string SpecialType
        {
            get { return _SpecialType; }
            set { _SpecialType = value; }
        }
        protected string _TestCharge;
        [DataMemberAttribute]
        public virtual string TestCharge
        {
            get { return _TestCharge; }
            set { _TestCharge = value; }
        }
        protected string _WorkId;
        [DataMemberAttribute]
        public virtual string WorkId
        {
            get { return _WorkId; }
            set { _WorkId = value; }
        }
        protected string _YangpinType;
        [DataMemberAttribute]
        public virtual string YangpinType
        {
            get { return _YangpinType; }
            set { _YangpinType = value; }
        }
        protected string _ZS;
        [DataMemberAttribute]
        public virtual string ZS
        {
            get { return _ZS; }
            set { _ZS = value; }
        }
        /// <summary>
        /// The contract name is the property name exactly as written, and data contract names are
        /// case-sensitive. So cangku, inputDate, book_CheckType and book_CheckObject must keep
        /// their lower-case spelling for existing serialized data to bind.
        /// </summary>
        protected string _cangku;
        [DataMemberAttribute]
        public virtual string cangku
        {
            get { return _cangku; }
            set { _cangku = value; }
        }
        protected string _inputDate;
        [DataMemberAttribute]
        public virtual string inputDate
        {
            get { return _inputDate; }
            set { _inputDate = value; }
        }
        protected string _CheckPerson;
        [DataMemberAttribute]
        public virtual string CheckPerson
        {
            get { return _CheckPerson; }
            set { _CheckPerson = value; }
        }
        protected string _DOCDATE;
        [DataMemberAttribute]
        public virtual string DOCDATE
        {
            get { return _DOCDATE; }
            set { _DOCDATE = value; }
        }
        /// <summary>
        /// ModifyState is free text rather than an enum. The setter takes any value including null,
        /// so this class does not limit the set of states, and any comparison a caller makes is an
        /// ordinary string comparison sensitive to case and whitespace.
        /// </summary>
        protected string _ModifyState;
        [DataMemberAttribute]
        public virtual string ModifyState
        {
            get { return _ModifyState; }
            set { _ModifyState = value; }
        }
        /// <summary>
        /// CheckResult is an unconstrained string; an empty string and null are both stored as
        /// given, so a caller testing for "no result" has to handle both.
        /// </summary>
        protected string _CheckResult;
        [DataMemberAttribute]
        public virtual string CheckResult
        {
            get { return _CheckResult; }
            set { _CheckResult = value; }
        }
        protected string _book_CheckType;
        [DataMemberAttribute]
        public virtual string book_CheckType
        {
            get { return _book_CheckType; }
            set { _book_CheckType = value; }
        }
        protected string _HLP1;
        [DataMemberAttribute]
        public virtual string HLP1
        {
            get { return _HLP1; }
            set { _HLP1 = value; }
        }
        protected string _CheckOrgName;
        [DataMemberAttribute]
        public virtual string CheckOrgName
        {
            get { return _CheckOrgName; }
            set { _CheckOrgName = value; }
        }
        protected string _ORGNO;
        [DataMemberAttribute]
        public virtual string ORGNO
        {
            get { return _ORGNO; }
            set { _ORGNO = value; }
        }
        protected string _DOCNAME;
        [DataMemberAttribute]
        public virtual string DOCNAME
        {
            get { return _DOCNAME; }
            set { _DOCNAME = value; }
        }
        protected string _COMPANYNAME;
        [DataMemberAttribute]
        public virtual string COMPANYNAME
        {
            get { return _COMPANYNAME; }
            set { _COMPANYNAME = value; }
        }
        protected string _PRODUCTOBJECT;
        [DataMemberAttribute]
        public virtual string PRODUCTOBJECT
        {
            get { return _PRODUCTOBJECT; }
            set { _PRODUCTOBJECT = value; }
        }
        /// <summary>
        /// CreatePerson and CreatePersonId are stored separately and are not kept consistent.
        /// Updating one leaves the other as it was, so a mismatched pair is possible.
        /// </summary>
        protected string _CreatePerson;
        [DataMemberAttribute]
        public virtual string CreatePerson
        {
            get { return _CreatePerson; }
            set { _CreatePerson = value; }
        }
        protected string _CreatePersonId;
        [DataMemberAttribute]
        public virtual string CreatePersonId
        {
            get { return _CreatePersonId; }
            set { _CreatePersonId = value; }
        }
        /// <summary>
        /// ModifyPerson, ModifyPersonId and ModifyDate form no unit. Setting any of them does not
        /// update the others, and no setter in this class stamps ModifyDate automatically.
        /// </summary>
        protected string _ModifyPerson;
        [DataMemberAttribute]
        public virtual string ModifyPerson
        {
            get { return _ModifyPerson; }
            set { _ModifyPerson = value; }
        }
        /// <summary>
        /// ModifyDate behaves like CreateDate: DateTime.MinValue when unset, never null, and no
        /// ordering against CreateDate is checked.
        /// </summary>
        protected DateTime _ModifyDate;
        [DataMemberAttribute]
        public virtual DateTime ModifyDate
        {
            get { return _ModifyDate; }
            set { _ModifyDate = value; }
        }
        /// <summary>
        /// ImportState, like ModifyState, accepts any string. This class gives no meaning to
        /// particular values.
        /// </summary>
        protected string _ImportState;
        [DataMemberAttribute]
        public virtual string ImportState
        {
            get { return _ImportState; }
            set { _ImportState = value; }
        }
        /// <summary>
        /// The contract name follows the property spelling CheckObjecType. Correcting the spelling
        /// would change the serialized member name and stop existing data from binding to it.
        /// </summary>
        protected string _CheckObjecType;
        [DataMemberAttribute]
        public virtual string CheckObjecType
        {
            get { return _CheckObjecType; }
            set { _CheckObjecType = value; }
        }
        protected string _CYDD;
        [DataMemberAttribute]
        public virtual string CYDD
        {
            get { return _CYDD; }
            set { _CYDD = value; }
        }
        protected string _CYJSDW;
        [DataMemberAttribute]
        public virtual string CYJSDW
        {
            get { return _CYJSDW; }
            set { _CYJSDW = value; }
        }
        protected string _CYJSSL;
        [DataMemberAttribute]
        public virtual string CYJSSL
        {
            get { return _CYJSSL; }
            set { _CYJSSL = value; }
        }
        protected string _FYZT;
        [DataMemberAttribute]
        public virtual string FYZT
        {
            get { return _FYZT; }
            set { _FYZT = value; }
        }
        protected string _BaoGaoRequester;
        [DataMemberAttribute]
        public virtual string BaoGaoRequester
        {
            get { return _BaoGaoRequester; }
            set { _BaoGaoRequester = value; }
        }
        protected string _CCCYDCD;
        [DataMemberAttribute]
        public virtual string CCCYDCD
        {
            get { return _CCCYDCD; }
            set { _CCCYDCD = value; }
        }
        protected string _CCCYDRQ;
        [DataMemberAttribute]
        public virtual string CCCYDRQ
        {
            get { return _CCCYDRQ; }
            set { _CCCYDRQ = value; }
        }
        protected string _CCCYDYQ;
        [DataMemberAttribute]
        public virtual string CCCYDYQ
        {
            get { return _CCCYDYQ; }
            set { _CCCYDYQ = value; }
        }
        protected string _CJSCQK;
        [DataMemberAttribute]
        public virtual string CJSCQK
        {
            get { return _CJSCQK; }
            set { _CJSCQK = value; }
        }
        protected string _CJYJTJZ;
        [DataMemberAttribute]
        public virtual string CJYJTJZ
        {
            get { return _CJYJTJZ; }
            set { _CJYJTJZ = value; }
        }
        protected string _CYRQ;
        [DataMemberAttribute]
        public virtual string CYRQ
        {
            get { return _CYRQ; }
            set { _CYRQ = value; }
        }
        protected string _CheckPersonNO;
        [DataMemberAttribute]
        public virtual string CheckPersonNO
        {
            get { return _CheckPersonNO; }
            set { _CheckPersonNO = value; }
        }
        protected string _Code;
        [DataMemberAttribute]
        public virtual string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        protected string _CommodityName;
        [DataMemberAttribute]
        public virtual string CommodityName
        {
            get { return _CommodityName; }
            set { _CommodityName = value; }
        }
        /// <summary>
        /// DestroyAmount and DestroyUnit are a pair of strings. The amount is not numeric, so
        /// "12.5", "12,5" or any non-numeric text is stored as given, and arithmetic requires
        /// parsing by the reader.
        /// </summary>
        protected string _DestroyAmount;
        [DataMemberAttribute]
        public virtual string DestroyAmount
        {
            get { return _DestroyAmount; }
            set { _DestroyAmount = value; }
        }
        protected string _DestroyUnit;
        [DataMemberAttribute]
        public virtual string DestroyUnit
        {
            get { return _DestroyUnit; }
            set { _DestroyUnit = value; }
        }
        /// <summary>
        /// GoodsValue keeps the value as text with GoodsValueUnit beside it. No currency or unit
        /// conversion happens here, and nothing checks that the unit is present when the value is.
        /// </summary>
        protected string _GoodsValue;
        [DataMemberAttribute]
        public virtual string GoodsValue
        {
            get { return _GoodsValue; }
            set { _GoodsValue = value; }
        }
        protected string _GoodsValueUnit;
        [DataMemberAttribute]
        public virtual string GoodsValueUnit
        {
            get { return _GoodsValueUnit; }
            set { _GoodsValueUnit = value; }
        }
        protected string _HLP2;
        [DataMemberAttribute]
        public virtual string HLP2
        {
            get { return _HLP2; }
            set { _HLP2 = value; }
        }
        protected string _HLP3;
        [DataMemberAttribute]
        public virtual string HLP3
        {
            get { return _HLP3; }
            set { _HLP3 = value; }
        }
        /// <summary>
        /// IllegalIncome and IllegalIncomeUnit follow the same amount-plus-unit pattern, with no
        /// numeric type and no link between the two.
        /// </summary>
        protected string _IllegalIncome;
        [DataMemberAttribute]
        public virtual string IllegalIncome
        {
            get { return _IllegalIncome; }
            set { _IllegalIncome = value; }
        }
        protected string _IllegalIncomeUnit;
        [DataMemberAttribute]
        public virtual string IllegalIncomeUnit
        {
            get { return _IllegalIncomeUnit; }
            set { _IllegalIncomeUnit = value; }
        }
        protected string _JHBK;
        [DataMemberAttribute]
        public virtual string JHBK
        {
            get { return _JHBK; }
            set { _JHBK = value; }
        }
        protected string _JianHuCheckNO;
        [DataMemberAttribute]
        public virtual string JianHuCheckNO
        {
            get { return _JianHuCheckNO; }
            set { _JianHuCheckNO = value; }
        }
        protected string _JianHuName;
        [DataMemberAttribute]
        public virtual string JianHuName
        {
            get { return _JianHuName; }
            set { _JianHuName = value; }
        }
        protected string _JianHuTime;
        [DataMemberAttribute]
        public virtual string JianHuTime
        {
            get { return _JianHuTime; }
            set { _JianHuTime = value; }
        }
        protected string _KYLX;
        [DataMemberAttribute]
        public virtual string KYLX
        {
            get { return _KYLX; }
            set { _KYLX = value; }
        }
        protected string _LeaderIdea;
        [DataMemberAttribute]
        public virtual string LeaderIdea
        {
            get { return _LeaderIdea; }
            set { _LeaderIdea = value; }
        }
        protected string _ModifyPersonId;
        [DataMemberAttribute]
        public virtual string ModifyPersonId
        {
            get { return _ModifyPersonId; }
            set { _ModifyPersonId = value; }
        }
        protected string _ObjectName;
        [DataMemberAttribute]
        public virtual string ObjectName
        {
            get { return _ObjectName; }
            set { _ObjectName = value; }
        }
        /// <summary>
        /// PriceUnit is a separate string from PurchaseUnit, SaleUnit and SalePriceUnit. The class
        /// does not say which amount it accompanies, and nothing relates it to any of them.
        /// </summary>
        protected string _PriceUnit;
        [DataMemberAttribute]
        public virtual string PriceUnit
        {
            get { return _PriceUnit; }
            set { _PriceUnit = value; }
        }
        protected string _ProName;
        [DataMemberAttribute]
        public virtual string ProName
        {
            get { return _ProName; }
            set { _ProName = value; }
        }
        protected string _ProductionCompany;
        [DataMemberAttribute]
        public virtual string ProductionCompany
        {
            get { return _ProductionCompany; }
            set { _ProductionCompany = value; }
        }
        protected string _ProductionCompanyLinkMan;
        [DataMemberAttribute]
        public virtual string ProductionCompanyLinkMan
        {
            get { return _ProductionCompanyLinkMan; }
            set { _ProductionCompanyLinkMan = value; }
        }
        /// <summary>
        /// PurchaseAmount, PurchasePrice and PurchaseUnit are three independent strings. No total
        /// is derived from them, so a caller computing amount times price must parse both first;
        /// for example "3" and "4.50" give 13.50 only after conversion.
        /// </summary>
        protected string _PurchaseAmount;
        [DataMemberAttribute]
        public virtual string PurchaseAmount
        {
            get { return _PurchaseAmount; }
            set { _PurchaseAmount = value; }
        }
        protected string _PurchasePrice;
        [DataMemberAttribute]
        public virtual string PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        protected string _PurchaseUnit;
        [DataMemberAttribute]
        public virtual string PurchaseUnit
        {
            get { return _PurchaseUnit; }
            set { _PurchaseUnit = value; }
        }
        protected string _QualityDate;
        [DataMemberAttribute]
        public virtual string QualityDate
        {
            get { return _QualityDate; }
            set { _QualityDate = value; }
        }
        protected string _SYMD;
        [DataMemberAttribute]
        public virtual string SYMD
        {
            get { return _SYMD; }
            set { _SYMD = value; }
        }
        /// <summary>
        /// SaleAmount and the other Sale fields mirror the Purchase fields and are likewise
        /// unrelated in code. No check compares sale quantities with purchase or stock quantities.
        /// </summary>
        protected string _SaleAmount;
        [DataMemberAttribute]
        public virtual string SaleAmount
        {
            get { return _SaleAmount; }
            set { _SaleAmount = value; }
        }
        protected string _SaleCompany;
        [DataMemberAttribute]
        public virtual string SaleCompany
        {
            get { return _SaleCompany; }
            set { _SaleCompany = value; }
        }
        protected string _SaleCompanyLinkMan;
        [DataMemberAttribute]
        public virtual string SaleCompanyLinkMan
        {
            get { return _SaleCompanyLinkMan; }
            set { _SaleCompanyLinkMan = value; }
        }
        /// <summary>
        /// Phone numbers are strings, so leading zeros, a leading plus sign and separators survive
        /// unchanged. No format is checked.
        /// </summary>
        protected string _SaleCompanyLinkPhone;
        [DataMemberAttribute]
        public virtual string SaleCompanyLinkPhone
        {
            get { return _SaleCompanyLinkPhone; }
            set { _SaleCompanyLinkPhone = value; }
        }
        protected string _SalePrice;
        [DataMemberAttribute]
        public virtual string SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        protected string _SalePriceUnit;
        [DataMemberAttribute]
        public virtual string SalePriceUnit
        {
            get { return _SalePriceUnit; }
            set { _SalePriceUnit = value; }
        }
        protected string _SaleUnit;
        [DataMemberAttribute]
        public virtual string SaleUnit
        {
            get { return _SaleUnit; }
            set { _SaleUnit = value; }
        }
        /// <summary>
        /// SampleAmount, SealAmount and StockAmount each sit beside their own unit string. Each
        /// pair is set and read independently.
        /// </summary>
        protected string _SampleAmount;
        [DataMemberAttribute]
        public virtual string SampleAmount
        {
            get { return _SampleAmount; }
            set { _SampleAmount = value; }
        }
        protected string _SampleUnit;
        [DataMemberAttribute]
        public virtual string SampleUnit
        {
            get { return _SampleUnit; }
            set { _SampleUnit = value; }
        }
        protected string _SealAmount;
        [DataMemberAttribute]
        public virtual string SealAmount
        {
            get { return _SealAmount; }
            set { _SealAmount = value; }
        }
        protected string _SealUnit;
        [DataMemberAttribute]
        public virtual string SealUnit
        {
            get { return _SealUnit; }
            set { _SealUnit = value; }
        }
        protected string _ShenBaoManLinkPhone;
        [DataMemberAttribute]
        public virtual string ShenBaoManLinkPhone
        {
            get { return _ShenBaoManLinkPhone; }
            set { _ShenBaoManLinkPhone = value; }
        }
        /// <summary>
        /// ShenBaoTime and JianHuTime are text, not DateTime, so unlike CreateDate they can be null
        /// and carry no time zone or Kind.
        /// </summary>
        protected string _ShenBaoTime;
        [DataMemberAttribute]
        public virtual string ShenBaoTime
        {
            get { return _ShenBaoTime; }
            set { _ShenBaoTime = value; }
        }
        protected string _StockAmount;
        [DataMemberAttribute]
        public virtual string StockAmount
        {
            get { return _StockAmount; }
            set { _StockAmount = value; }
        }
        protected string _StockUnit;
        [DataMemberAttribute]
        public virtual string StockUnit
        {
            get { return _StockUnit; }
            set { _StockUnit = value; }
        }
        protected string _YDZL;
        [DataMemberAttribute]
        public virtual string YDZL
        {
            get { return _YDZL; }
            set { _YDZL = value; }
        }
        protected string _ZCYF;
        [DataMemberAttribute]
        public virtual string ZCYF
        {
            get { return _ZCYF; }
            set { _ZCYF = value; }
        }
        /// <summary>
        /// book_CheckObject is the last data member declared. Because no Order is given, its
        /// position in serialized output is alphabetical, not this declaration position.
        /// </summary>
        protected string _book_CheckObject;
        [DataMemberAttribute]
        public virtual string book_CheckObject
        {
            get { return _book_CheckObject; }
            set { _book_CheckObject = value; }
        }
        #endregion
    }
}
