/*
 * Holds one user account as a data contract. Its fields are declared first and its properties
 * after, each property a virtual pass-through marked DataMember. The attribute gives no Name or
 * Namespace, so the contract is named from the class and its CLR namespace, and renaming or moving
 * User changes what a peer serializer expects. Nothing here hashes, trims or validates: every
 * member keeps exactly what was assigned.
 */
namespace NYZFModel {
    
    
    /// <summary>
    /// A user of the program: login name, password, staff details and whether the account is active.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class User {
        
        protected string _id;
        
        protected string _UserName;
        
        /// <summary>
        /// Password is a data member like the others, so its stored text travels in every
        /// serialized User. That includes the pages that UserService.GetUser returns.
        /// </summary>
        protected string _Password;
        
        protected string _Code;
        
        protected string _ZJH;
        
        protected string _DH;
        
        protected string _DWID;
        
        /// <summary>
        /// IsActive is never initialised, so a new User starts at 0. Any other int, negative ones
        /// included, is stored unchanged because nothing maps or limits the values.
        /// </summary>
        protected int _IsActive;
        
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue until assigned, since they are value
        /// types with no initialiser.
        /// </summary>
        protected System.DateTime _CreatedDate;
        
        protected string _CreatedBy;
        
        protected string _CreatedByName;
        
        protected System.DateTime _ModifiedDate;
        
        protected string _ModifiedBy;
        
        protected string _ModifiedByName;
        
        /// <summary>
        /// The class generates no ID. A fresh User has a null ID until a caller assigns one, and
        /// duplicates are not detected here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string UserName {
            get {
                return this._UserName;
            }
            set {
                this._UserName = value;
            }
        }
        
        /// <summary>
        /// The setter replaces the stored text directly. No transformation or comparison logic
        /// lives in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Password {
            get {
                return this._Password;
            }
            set {
                this._Password = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZJH {
            get {
                return this._ZJH;
            }
            set {
                this._ZJH = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DH {
            get {
                return this._DH;
            }
            set {
                this._DH = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DWID {
            get {
                return this._DWID;
            }
            set {
                this._DWID = value;
            }
        }
        
        /// <summary>
        /// The value is serialized as a plain integer, so a peer sees whatever number was stored,
        /// not a boolean.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int IsActive {
            get {
                return this._IsActive;
            }
            set {
                this._IsActive = value;
            }
        }
        
        /// <summary>
        /// Unset, this reads back as DateTime.MinValue rather than an empty value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime CreatedDate {
            get {
                return this._CreatedDate;
            }
            set {
                this._CreatedDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                this._CreatedBy = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CreatedByName {
            get {
                return this._CreatedByName;
            }
            set {
                this._CreatedByName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ModifiedDate {
            get {
                return this._ModifiedDate;
            }
            set {
                this._ModifiedDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ModifiedBy {
            get {
                return this._ModifiedBy;
            }
            set {
                this._ModifiedBy = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ModifiedByName {
            get {
                return this._ModifiedByName;
            }
            set {
                this._ModifiedByName = value;
            }
        }
    }
}
