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
        public CheckDocument2()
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
        #endregion
    }
}
