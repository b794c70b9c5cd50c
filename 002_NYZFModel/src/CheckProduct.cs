using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Sampled product of an inspection document (产品检验料样物证).
    /// </summary>
    [DataContractAttribute]
    public class CheckProduct
    {
        public CheckProduct()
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
        protected string _PDocId;
        [DataMemberAttribute]
        public virtual string PDocId
        {
            get { return _PDocId; }
            set { _PDocId = value; }
        }
        protected string _ADMINCODE;
        [DataMemberAttribute]
        public virtual string ADMINCODE
        {
            get { return _ADMINCODE; }
            set { _ADMINCODE = value; }
        }
        protected int _Version;
        [DataMemberAttribute]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        protected string _ProductType;
        [DataMemberAttribute]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }
        protected string _PH;
        [DataMemberAttribute]
        public virtual string PH
        {
            get { return _PH; }
            set { _PH = value; }
        }
        protected string _SCRQ;
        [DataMemberAttribute]
        public virtual string SCRQ
        {
            get { return _SCRQ; }
            set { _SCRQ = value; }
        }
        protected string _SCDW;
        [DataMemberAttribute]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set { _SCDW = value; }
        }
        protected string _CBMJ;
        [DataMemberAttribute]
        public virtual string CBMJ
        {
            get { return _CBMJ; }
            set { _CBMJ = value; }
        }
        protected string _Ysqkg;
        [DataMemberAttribute]
        public virtual string Ysqkg
        {
            get { return _Ysqkg; }
            set { _Ysqkg = value; }
        }
        protected string _XH;
        [DataMemberAttribute]
        public virtual string XH
        {
            get { return _XH; }
            set { _XH = value; }
        }
        protected string _zsjle;
        [DataMemberAttribute]
        public virtual string zsjle
        {
            get { return _zsjle; }
            set { _zsjle = value; }
        }
        protected string _DW;
        [DataMemberAttribute]
        public virtual string DW
        {
            get { return _DW; }
            set { _DW = value; }
        }
        protected string _isPass;
        [DataMemberAttribute]
        public virtual string isPass
        {
            get { return _isPass; }
            set { _isPass = value; }
        }
        protected string _productId;
        [DataMemberAttribute]
        public virtual string productId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        protected string _ly;
        [DataMemberAttribute]
        public virtual string ly
        {
            get { return _ly; }
            set { _ly = value; }
        }
        protected string _datatype;
        [DataMemberAttribute]
        public virtual string datatype
        {
            get { return _datatype; }
            set { _datatype = value; }
        }
        protected string _ProductName;
        [DataMemberAttribute]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        protected string _SB;
        [DataMemberAttribute]
        public virtual string SB
        {
            get { return _SB; }
            set { _SB = value; }
        }
        protected string _CFZB;
        [DataMemberAttribute]
        public virtual string CFZB
        {
            get { return _CFZB; }
            set { _CFZB = value; }
        }
        protected string _ZXBZ;
        [DataMemberAttribute]
        public virtual string ZXBZ
        {
            get { return _ZXBZ; }
            set { _ZXBZ = value; }
        }
        protected string _ZH;
        [DataMemberAttribute]
        public virtual string ZH
        {
            get { return _ZH; }
            set { _ZH = value; }
        }
        protected string _GGXH;
        [DataMemberAttribute]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set { _GGXH = value; }
        }
        protected string _TXDZ;
        [DataMemberAttribute]
        public virtual string TXDZ
        {
            get { return _TXDZ; }
            set { _TXDZ = value; }
        }
        protected string _YB;
        [DataMemberAttribute]
        public virtual string YB
        {
            get { return _YB; }
            set { _YB = value; }
        }
        protected string _LXR;
        [DataMemberAttribute]
        public virtual string LXR
        {
            get { return _LXR; }
            set { _LXR = value; }
        }
        protected string _DH;
        [DataMemberAttribute]
        public virtual string DH
        {
            get { return _DH; }
            set { _DH = value; }
        }
        protected string _CZ;
        [DataMemberAttribute]
        public virtual string CZ
        {
            get { return _CZ; }
            set { _CZ = value; }
        }
        #endregion
    }
}
