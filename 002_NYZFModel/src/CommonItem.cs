using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// A list of common phrases to pick from: one phrase per line of ItemText; IsMore allows several, joined by the kind of separator SpaceChar names.
    /// </summary>
    [DataContractAttribute]
    public class CommonItem
    {
        public CommonItem()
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
        protected string _ItemText;
        [DataMemberAttribute]
        public virtual string ItemText
        {
            get { return _ItemText; }
            set { _ItemText = value; }
        }
        protected bool _IsMore;
        [DataMemberAttribute]
        public virtual bool IsMore
        {
            get { return _IsMore; }
            set { _IsMore = value; }
        }
        protected string _SpaceChar;
        [DataMemberAttribute]
        public virtual string SpaceChar
        {
            get { return _SpaceChar; }
            set { _SpaceChar = value; }
        }
        protected string _ItemName;
        [DataMemberAttribute]
        public virtual string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        #endregion
    }
}
