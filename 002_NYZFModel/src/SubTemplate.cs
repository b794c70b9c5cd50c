using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Part of a document template, keyed by its template.
    /// </summary>
    [DataContractAttribute]
    public class SubTemplate
    {
        public SubTemplate()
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
        protected string _TemplateID;
        [DataMemberAttribute]
        public virtual string TemplateID
        {
            get { return _TemplateID; }
            set { _TemplateID = value; }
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
