/*
 * Holds an id and a name as a two-member data contract. Each property is backed by a protected
 * field that subclasses can reach directly.
 */
namespace NYZFModel {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract()]
    public class PesticideLimited
    {

        /// <summary>
        /// The field is _id in lower case while the property is ID, and only the property is
        /// serialized.
        /// </summary>
        protected string _id;

        protected string _Name;

        [DataMember()]
        public virtual string ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DataMember()]
        public virtual string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
    }
}
