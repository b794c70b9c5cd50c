/*
 * Holds one record of eleven string properties, NO, QY, CPLB, WFXW, CFYJ, SYQX, CLBZNR, CLBZMC,
 * FBRQ, URL and BZ, as a serializable data contract. Each public virtual property with
 * [DataMember] stores and returns one protected field with no validation or conversion. It has no
 * DateTime stamps, no Version and no DWID, so only System.Runtime.Serialization is imported.
 */
using System.Runtime.Serialization;

namespace NYZFModel
{
    /// <summary>
    /// 采样文书-链接-临时(采样文书-链接-临时)采样文书-链接-临时
    /// </summary>	
    [DataContract]
    public class ZYCLQ
    {
        /// <summary>
        /// The empty constructor is skipped by DataContractSerializer during deserialization.
        /// Either way, all fields start as null.
        /// </summary>
        public ZYCLQ()
        { }
        #region Model
        /// <summary>
        /// The fields are protected and unmarked, so subclasses may use them directly. The
        /// serialized contract consists only of the properties, under their names.
        /// </summary>
        protected string _NO;
        protected string _QY;
        protected string _CPLB;
        protected string _WFXW;
        protected string _CFYJ;
        protected string _SYQX;
        protected string _CLBZNR;
        protected string _CLBZMC;
        protected string _FBRQ;
        protected string _URL;
        protected string _BZ;
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public virtual string NO
        {
            set { _NO = value; }
            get { return _NO; }
        }
        /// <summary>
        /// 自行处理依据
        /// </summary>
        [DataMember]
        public virtual string QY
        {
            set { _QY = value; }
            get { return _QY; }
        }
        /// <summary>
        /// 产品类别
        /// </summary>
        [DataMember]
        public virtual string CPLB
        {
            set { _CPLB = value; }
            get { return _CPLB; }
        }
        /// <summary>
        /// 违法行为
        /// </summary>
        [DataMember]
        public virtual string WFXW
        {
            set { _WFXW = value; }
            get { return _WFXW; }
        }
        /// <summary>
        /// 采样依据(采样依据，抽检依据)
        /// </summary>
        [DataMember]
        public virtual string CFYJ
        {
            set { _CFYJ = value; }
            get { return _CFYJ; }
        }
        /// <summary>
        /// 发布日期
        /// </summary>
        [DataMember]
        public virtual string SYQX
        {
            // SYQX and FBRQ are separate strings, and setting one leaves the other unchanged.
            set { _SYQX = value; }
            get { return _SYQX; }
        }
        /// <summary>
        /// 产品类别值
        /// </summary>
        [DataMember]
        public virtual string CLBZNR
        {
            // CLBZNR and CLBZMC are stored independently. Nothing keeps a value in one consistent
            // with the other.
            set { _CLBZNR = value; }
            get { return _CLBZNR; }
        }
        /// <summary>
        /// 市场名称
        /// </summary>
        [DataMember]
        public virtual string CLBZMC
        {
            set { _CLBZMC = value; }
            get { return _CLBZMC; }
        }
        /// <summary>
        /// 发布日期
        /// </summary>
        [DataMember]
        public virtual string FBRQ
        {
            set { _FBRQ = value; }
            get { return _FBRQ; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public virtual string URL
        {
            // URL is kept as plain text rather than a Uri, so malformed, relative or empty values
            // are stored and serialized as given.
            set { _URL = value; }
            get { return _URL; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string BZ
        {
            set { _BZ = value; }
            get { return _BZ; }
        }
        #endregion Model

    }
}
