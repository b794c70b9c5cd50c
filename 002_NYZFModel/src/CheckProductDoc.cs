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
        public CheckProductDoc()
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
        protected DateTime _CreateDate;
        [DataMemberAttribute]
        public virtual DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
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
