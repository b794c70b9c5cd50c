using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product of an ordinary procedure case.
    /// </summary>
    [DataContractAttribute]
    public class ProductForYBCX
    {
        public ProductForYBCX()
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
        protected string _DocID;
        [DataMemberAttribute]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }
        protected string _ydjbxxid;
        [DataMemberAttribute]
        public virtual string ydjbxxid
        {
            get { return _ydjbxxid; }
            set { _ydjbxxid = value; }
        }
        protected string _JBID;
        [DataMemberAttribute]
        public virtual string JBID
        {
            get { return _JBID; }
            set { _JBID = value; }
        }
        protected string _DWID;
        [DataMemberAttribute]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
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
