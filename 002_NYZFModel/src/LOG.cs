/*
 * Holds one log record as a data contract whose public properties each wrap one protected backing
 * field. The serializer sees only the marked properties, so the fields themselves are never
 * written. A subclass can read or set a field directly without going through the virtual property,
 * which it may have overridden.
 */
namespace NYZFModel
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    
    [DataContract()]
    public class LOG {
        
        /// <summary>
        /// These fields are protected, so derived types share them. The getters and setters do no
        /// checks and store null or any string as given.
        /// </summary>
        protected string _ID;
        
        protected string _AH;
        
        protected string _AJMC;
        
        protected string _FROMDW;
        
        protected string _FROMDWID;
        
        protected string _TODW;
        
        protected string _TODWID;
        
        protected string _CREATEDBY;
        
        /// <summary>
        /// A plain DateTime, not nullable, so an unset value is DateTime.MinValue and absence has
        /// no separate representation, unlike the nullable dates used by the JCBD types.
        /// </summary>
        protected System.DateTime _CREATEDDATE;
        
        protected string _BZ;
        
        /// <summary>
        /// Each property is virtual, so a subclass override changes what the serializer reads and
        /// writes for that member.
        /// </summary>
        [DataMember()]
        public virtual string ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }
        
        [DataMember()]
        public virtual string AH {
            get {
                return this._AH;
            }
            set {
                this._AH = value;
            }
        }
        
        [DataMember()]
        public virtual string AJMC {
            get {
                return this._AJMC;
            }
            set {
                this._AJMC = value;
            }
        }
        
        [DataMember()]
        public virtual string FROMDW {
            get {
                return this._FROMDW;
            }
            set {
                this._FROMDW = value;
            }
        }
        
        [DataMember()]
        public virtual string FROMDWID {
            get {
                return this._FROMDWID;
            }
            set {
                this._FROMDWID = value;
            }
        }
        
        [DataMember()]
        public virtual string TODW {
            get {
                return this._TODW;
            }
            set {
                this._TODW = value;
            }
        }
        
        [DataMember()]
        public virtual string TODWID {
            get {
                return this._TODWID;
            }
            set {
                this._TODWID = value;
            }
        }
        
        [DataMember()]
        public virtual string CREATEDBY {
            get {
                return this._CREATEDBY;
            }
            set {
                this._CREATEDBY = value;
            }
        }
        
        /// <summary>
        /// Serializes whatever _CREATEDDATE holds, including DateTime.MinValue when it was never
        /// set, because nothing fills it automatically.
        /// </summary>
        [DataMember()]
        public virtual System.DateTime CREATEDDATE {
            get {
                return this._CREATEDDATE;
            }
            set {
                this._CREATEDDATE = value;
            }
        }
        
        [DataMember()]
        public virtual string BZ {
            get {
                return this._BZ;
            }
            set {
                this._BZ = value;
            }
        }
    }
}
