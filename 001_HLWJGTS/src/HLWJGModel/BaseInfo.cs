/*
 * Describes one case record as a flat data contract: each public get/set auto-property carries the
 * DataMember attribute, so DataContractSerializer writes and reads every one under its exact
 * property name. Nearly every member is a string, the is-prefixed members and all codes included.
 * Only caseSourceDate and deportTime are nullable DateTime. The class holds no logic, defaults or
 * checks, so a new instance has every member null until a caller fills it.
 */
using System;
using System.Runtime.Serialization;

namespace HLWJGModel
{
    /// <summary>
    /// The platform's case base record (TS1): the case, the party and the officers.
    /// </summary>
    [DataContract]
    public class BaseInfo
    {
        /// <summary>
        /// With no Name or Order set, the serializer writes members alphabetically rather than in
        /// declared order, naming each after its property, so renaming any member here changes the
        /// serialized form.
        /// </summary>
        [DataMember]
        public string recordUniqueIdentity { get; set; }
        [DataMember]
        public string punishCaseCode { get; set; }
        [DataMember]
        public string punishActionName { get; set; }
        [DataMember]
        public string implementInstitution { get; set; }
        [DataMember]
        public string implementInstitutionCode { get; set; }
        [DataMember]
        public string adminiDivisionCode { get; set; }
        /// <summary>
        /// isEntrust, isDeported and isFiling are strings, not bools, so whatever text a caller
        /// assigns passes through unchanged and null stays possible.
        /// </summary>
        [DataMember]
        public string isEntrust { get; set; }
        [DataMember]
        public string entrustDeptName { get; set; }
        [DataMember]
        public string entrustDeptCode { get; set; }
        [DataMember]
        public string caseProcessType { get; set; }
        [DataMember]
        public string caseSourceType { get; set; }
        /// <summary>
        /// Nullable: left unset it is written as nil, whereas a plain DateTime would carry
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? caseSourceDate { get; set; }
        [DataMember]
        public string checkCaseCode { get; set; }
        [DataMember]
        public string deportationDeptName { get; set; }
        [DataMember]
        public string deportationDeptCode { get; set; }
        [DataMember]
        public string administrativeCpType { get; set; }
        [DataMember]
        public string administrativeCpName { get; set; }
        [DataMember]
        public string administrativeCpCertType { get; set; }
        [DataMember]
        public string administrativeCpCertCode { get; set; }
        [DataMember]
        public string administrativeCpTel { get; set; }
        [DataMember]
        public string legalRepresentativeType { get; set; }
        [DataMember]
        public string legalRepresentative { get; set; }
        [DataMember]
        public string legalRepresentativeIdcard { get; set; }
        [DataMember]
        public string areaCodeLive { get; set; }
        [DataMember]
        public string areaNameLive { get; set; }
        [DataMember]
        public string addressLive { get; set; }
        [DataMember]
        public string areaCodeRegisterd { get; set; }
        [DataMember]
        public string areaNameRegisterd { get; set; }
        [DataMember]
        public string addressRegisterd { get; set; }
        [DataMember]
        public string areaCodeOperating { get; set; }
        [DataMember]
        public string areaNameOperating { get; set; }
        [DataMember]
        public string addressOperating { get; set; }
        [DataMember]
        public string punishPersonnelName { get; set; }
        [DataMember]
        public string punishPersonnelCode { get; set; }
        [DataMember]
        public string caseSummary { get; set; }
        [DataMember]
        public string caseDesc { get; set; }
        [DataMember]
        public string isDeported { get; set; }
        [DataMember]
        public DateTime? deportTime { get; set; }
        [DataMember]
        public string deportFile { get; set; }
        [DataMember]
        public string isFiling { get; set; }
        [DataMember]
        public string optType { get; set; }
        [DataMember]
        public string sourceDeptCode { get; set; }
        /// <summary>
        /// optType, sourceDeptCode and envFlag are shared, each as a plain string, by every TS
        /// record contract in this namespace.
        /// </summary>
        [DataMember]
        public string envFlag { get; set; }
        /// <summary>
        /// orgCode appears in no other contract here.
        /// </summary>
        [DataMember]
        public string orgCode { get; set; }
    }
}
