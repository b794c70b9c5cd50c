/*
 * Carries a sample commission sheet as three data members: ID, DocID and an int Version. Each is a
 * virtual property over a protected field, and the data contract serializer writes them under
 * their property names, so renaming one changes the wire format.
 */
using System;
using System.Runtime.Serialization;
namespace NYZFModel
{
    /// <summary>
    /// Sample commission sheet (NCPSJYPWTD).
    /// </summary>
    [DataContractAttribute]
    public class ProductDoc
    {
        public ProductDoc()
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
