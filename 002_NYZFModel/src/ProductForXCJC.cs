using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product checked in an on-site check.
    /// </summary>
    [DataContractAttribute]
    public class ProductForXCJC
    {
        public ProductForXCJC()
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
        protected string _XCJCJBXXID;
        [DataMemberAttribute]
        public virtual string XCJCJBXXID
        {
            get { return _XCJCJBXXID; }
            set { _XCJCJBXXID = value; }
        }
        protected string _XCJCID;
        [DataMemberAttribute]
        public virtual string XCJCID
        {
            get { return _XCJCID; }
            set { _XCJCID = value; }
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
