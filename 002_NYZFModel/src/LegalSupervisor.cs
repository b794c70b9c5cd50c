/*
 * Holds the single legal supervisor that a Data record points to. Only JSDate and Version are
 * virtual, and the lower-case member names are serialized exactly as written.
 */
namespace NYZFModel {
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class LegalSupervisor
    {

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string positionName { get; set; }

        [DataMember]
        public string signUrl { get; set; }

        [DataMember]
        public string userName { get; set; }

        [DataMember]
        public string ABC { get; set; }

        [DataMember]
        public virtual Nullable<System.DateTime> JSDate { get; set; }

        [DataMember]
        public virtual int Version { get; set; }

    }
}
