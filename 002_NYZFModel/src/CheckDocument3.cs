using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Agricultural product quality safety sampling work sheet (NCPZLAQJDCCCYGZD).
    /// </summary>
    [DataContractAttribute]
    public class CheckDocument3
    {
        public CheckDocument3()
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
