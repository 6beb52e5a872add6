/*
 * Row for one licence issue: licence, vehicle, workflow and application ids and references, the
 * member's name, tax reference, ID and cell number, the association, and the vehicle's VIN, engine
 * number, registration, make and capacities.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_LicenceIssueDetails
    {
        public long LicenceIssueDetailID { get; set; }
        public long VerifiedLicenceID { get; set; }
        /// <summary>
        /// VerifiedVehicleID is nullable, so a row may have no vehicle id, while VerifiedLicenceID
        /// and ApplicationDetailID are non-nullable longs.
        /// </summary>
        public long? VerifiedVehicleID { get; set; }
        public long? WorkflowInstanceID { get; set; }
        public string LicenceReferenceNumber { get; set; }
        public string ApplicationReferenceNumber { get; set; }
        public string RequestType { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string VehicleRegNumber { get; set; }
        public string ApplicationDescription { get; set; }
        public string CertificateNumber { get; set; }
        /// <summary>
        /// A bool?, so null, true and false are three different states.
        /// </summary>
        public bool? IsStillToBeAcquired { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public string MemberTaxReference { get; set; }
        /// <summary>
        /// MemberIDNumber is long?, so it holds digits only and keeps no leading zero. The same
        /// name is a string on Vw_LicenceUpliftmentExtensionRequestDetails.
        /// </summary>
        public long? MemberIDNumber { get; set; }
        public string MemberCell { get; set; }
        public string Association { get; set; }
        public string VehicleVIN { get; set; }
        public string VehicleEngineNumber { get; set; }
        /// <summary>
        /// VehicleRegistrationNumber sits beside VehicleRegNumber above, and this class does not
        /// keep the two equal.
        /// </summary>
        public string VehicleRegistrationNumber { get; set; }
        public string VehicleMake { get; set; }
        public int? VehicleSeatedCapacity { get; set; }
        public string MemberFullName { get; set; }
        public int? VehicleStandingCapacity { get; set; }
        public long ApplicationDetailID { get; set; }
    }
}
