using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Template of a document that belongs to no procedure step (notices and slips), found by its
    /// category and name; its body is the editor's XML in Base64.
    /// </summary>
    [DataContractAttribute]
    public class OtherTemplate
    {
        public OtherTemplate()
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
        protected string _WSFL;
        [DataMemberAttribute]
        public virtual string WSFL
        {
            get { return _WSFL; }
            set { _WSFL = value; }
        }
        protected string _WSMC;
        [DataMemberAttribute]
        public virtual string WSMC
        {
            get { return _WSMC; }
            set { _WSMC = value; }
        }
        protected string _MBText;
        [DataMemberAttribute]
        public virtual string MBText
        {
            get { return _MBText; }
            set { _MBText = value; }
        }
        #endregion
    }
}
