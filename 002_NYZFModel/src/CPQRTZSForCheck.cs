using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Product confirmation notice (产品确认通知单).
    /// </summary>
    [DataContractAttribute]
    public class CPQRTZSForCheck
    {
        public CPQRTZSForCheck()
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
