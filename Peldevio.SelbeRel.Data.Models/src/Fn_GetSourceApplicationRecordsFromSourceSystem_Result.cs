/*
 * One flat result row of source-system application records. It combines applicant, licence,
 * vehicle and association fields with XML strings for each part, and flags about bypassed expiry
 * and forced renewal.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Fn_GetSourceApplicationRecordsFromSourceSystem_Result
    {
        /// <summary>
        /// ID is a required int while most other fields are nullable or strings, so a row may carry
        /// only partial data.
        /// </summary>
        public int ID { get; set; }
        public string ApplicationNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string IDNumber { get; set; }
        public string LicenceNumber { get; set; }
        public Nullable<System.DateTime> LicenceStartDate { get; set; }
        public Nullable<System.DateTime> LicenceEndDate { get; set; }
        /// <summary>
        /// Nullable int rather than bool, so any number can arrive here, not only a yes or no.
        /// </summary>
        public Nullable<int> LicenceIndefinite { get; set; }
        public string LicenceStatus { get; set; }
        public Nullable<bool> LicenceActive { get; set; }
        public Nullable<int> LicenceIssue { get; set; }
        public string RelatedPermitNumber { get; set; }
        public string VehicleMake { get; set; }
        public string RegistrationNumber { get; set; }
        public string ChassisNumber { get; set; }
        public string EngineNumber { get; set; }
        public Nullable<long> AssociationID { get; set; }
        public string AssociationName { get; set; }
        /// <summary>
        /// Each part arrives as a raw XML string; this class does not parse it.
        /// </summary>
        public string ApplicantXML { get; set; }
        public string AssociationXML { get; set; }
        public string LicenceXML { get; set; }
        public string VehicleXML { get; set; }
        public string RoutesXml { get; set; }
        public string ServiceTypesXML { get; set; }
        public Nullable<short> ModeID { get; set; }
        /// <summary>
        /// Both flags are nullable, so a missing value is distinct from false.
        /// </summary>
        public Nullable<bool> IsInBypassedExpiryList { get; set; }
        public Nullable<bool> IsWithinForcedRenewalPeriod { get; set; }
        public string FullIntegrationXML { get; set; }
    }
}
