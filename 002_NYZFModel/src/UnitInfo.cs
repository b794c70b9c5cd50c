/*
 * Holds one unit record as a data contract whose properties each wrap one protected backing field.
 * Most getters return the field unchanged, but DWID and PID turn a null or empty field into an
 * empty string. The serializer reads through the properties, so neither readers nor the serializer
 * see null for those two. The attributes are written with their full type names, which makes no
 * difference to how they behave.
 */
namespace NYZFModel {
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UnitInfo {
        
        /// <summary>
        /// Protected fields let a subclass read and write state directly, bypassing the virtual
        /// properties. No field has an initializer, so every string field starts null.
        /// </summary>
        protected string _id;
        
        protected string _DWMC;
        
        protected string _LXR;
        
        protected string _DH;
        
        protected string _CZ;
        
        protected string _DZ;
        
        protected string _YB;
        
        protected string _EMAIL;
        
        protected string _QZ1;
        
        protected string _QZ2;
        
        protected string _XZQHJC;
        
        protected string _CFJGJC;
        
        /// <summary>
        /// _DWID may be null or empty, and only the DWID getter maps those to an empty string, so
        /// the field and the property can disagree.
        /// </summary>
        protected string _DWID;
        
        protected string _PID;
        
        protected string _Code;
        
        /// <summary>
        /// _CreatedDate is a plain DateTime, so until set it holds DateTime.MinValue and serializes
        /// as that, with no null to mark absence.
        /// </summary>
        protected System.DateTime _CreatedDate;
        
        protected string _CreatedBy;
        
        protected string _CreatedByName;
        
        /// <summary>
        /// _ModifiedDate also starts at DateTime.MinValue, so a record that was never modified
        /// still serializes a ModifiedDate value.
        /// </summary>
        protected System.DateTime _ModifiedDate;
        
        protected string _ModifiedBy;
        
        protected string _ModifiedByName;
        
        protected string _ZZBM;
        
        protected string _ZZMC;
        
        protected string _DWQC;
        
        protected string _TYSHXYDM;
        
        protected string _SORT;
        
        /// <summary>
        /// Each property is virtual, so a subclass can override it and change what the serializer
        /// reads and writes. Setters store the value as given, with no checks or trimming.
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
        public virtual string DWMC {
            get {
                return this._DWMC;
            }
            set {
                this._DWMC = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string LXR {
            get {
                return this._LXR;
            }
            set {
                this._LXR = value;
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
        public virtual string CZ {
            get {
                return this._CZ;
            }
            set {
                this._CZ = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DZ {
            get {
                return this._DZ;
            }
            set {
                this._DZ = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string YB {
            get {
                return this._YB;
            }
            set {
                this._YB = value;
            }
        }
        
        /// <summary>
        /// EMAIL is stored as given, and nothing here checks its format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string EMAIL {
            get {
                return this._EMAIL;
            }
            set {
                this._EMAIL = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string QZ1 {
            get {
                return this._QZ1;
            }
            set {
                this._QZ1 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string QZ2 {
            get {
                return this._QZ2;
            }
            set {
                this._QZ2 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string XZQHJC {
            get {
                return this._XZQHJC;
            }
            set {
                this._XZQHJC = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CFJGJC {
            get {
                return this._CFJGJC;
            }
            set {
                this._CFJGJC = value;
            }
        }
        
        /// <summary>
        /// Serialization reads this getter, so a null DWID is written as an empty string and comes
        /// back as "" after a round trip. For example, set DWID = null, then read DWID, and the
        /// result is "".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DWID {
            get {
                // IsNullOrEmpty maps both null and "" to the same output. Any other string,
                // including whitespace such as " ", is returned as stored.
                if ((string.IsNullOrEmpty(this._DWID) == false)) {
                    return this._DWID;
                }
                else {
                    return "";
                }
            }
            // The setter stores null as given, and the empty-string mapping happens only on read.
            set {
                this._DWID = value;
            }
        }
        
        /// <summary>
        /// PID follows the same rule as DWID: a null or empty _PID reads as "". A test of PID
        /// against null is therefore always false, and an empty check covers the unset case.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PID {
            get {
                if ((string.IsNullOrEmpty(this._PID) == false)) {
                    return this._PID;
                }
                else {
                    return "";
                }
            }
            set {
                this._PID = value;
            }
        }
        
        /// <summary>
        /// Unlike DWID and PID, Code returns its field unchanged and can be null.
        /// </summary>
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
        public virtual System.DateTime CreatedDate {
            get {
                return this._CreatedDate;
            }
            set {
                this._CreatedDate = value;
            }
        }
        
        /// <summary>
        /// Nothing here keeps ModifiedDate in step with CreatedDate or ModifiedBy, so each one
        /// changes only when a caller sets it.
        /// </summary>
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
        
        /// <summary>
        /// ZZBM and ZZMC have no fallback like DWID, so they may read as null and callers must
        /// check before using them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZZBM {
            get {
                return this._ZZBM;
            }
            set {
                this._ZZBM = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZZMC {
            get {
                return this._ZZMC;
            }
            set {
                this._ZZMC = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DWQC {
            get {
                return this._DWQC;
            }
            set {
                this._DWQC = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TYSHXYDM {
            get {
                return this._TYSHXYDM;
            }
            set {
                this._TYSHXYDM = value;
            }
        }
        
        /// <summary>
        /// SORT is text, so an ordinal sort over it compares characters: "10" sorts before "2",
        /// while ordering by the parsed number puts "2" first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SORT {
            get {
                return this._SORT;
            }
            set {
                this._SORT = value;
            }
        }
    }
}
