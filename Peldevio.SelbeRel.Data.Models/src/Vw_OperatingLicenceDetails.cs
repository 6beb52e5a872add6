/*
 * Row for one operating licence as issued: association, licence and application numbers, holder
 * name, ID and postal address, vehicle details, certificate number, issue and expiry dates,
 * cross-border text, licensing board, exceptions and status.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_OperatingLicenceDetails
    {
        public long ApplicationDetailID { get; set; }
        public string AssociationName { get; set; }
        public string OperatingLicenceNumber { get; set; }
        public string ApplicationNumber { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public string NameOnLicence { get; set; }
        public string PostalAddress { get; set; }
        public string RegistrationNumber { get; set; }
        public long? GrossMass { get; set; }
        public string EngineNumber { get; set; }
        public string VIN { get; set; }
        public string VehicleMake { get; set; }
        /// <summary>
        /// SeatedCapacity and StandingCapacity are strings here, while Vw_Vehicles holds them as
        /// int?, so any arithmetic needs parsing first.
        /// </summary>
        public string SeatedCapacity { get; set; }
        public string VehicleType { get; set; }
        public string CertificateNumber { get; set; }
        /// <summary>
        /// DateOfIssue and DateOfExpiry are text, so comparing two licences by expiry compares
        /// characters, not dates.
        /// </summary>
        public string DateOfIssue { get; set; }
        public string DateOfExpiry { get; set; }
        public string CrossBorder { get; set; }
        public string LicensingBoard { get; set; }
        public long LicenceID { get; set; }
        public string YearOfFirstReg { get; set; }
        /// <summary>
        /// ApplicationRequestTypeID is nullable here but non-nullable on the application rows.
        /// </summary>
        public short? ApplicationRequestTypeID { get; set; }
        public string LicenceExceptions { get; set; }
        public string LicenceStatus { get; set; }
        public long? VehicleID { get; set; }
        public string StandingCapacity { get; set; }
        public long? AssociationID { get; set; }
        /// <summary>
        /// LicenceStatusID holds the numeric status beside the LicenceStatus text, and nothing here
        /// keeps the two matched.
        /// </summary>
        public short LicenceStatusID { get; set; }
        /// <summary>
        /// MemberID and LicenceID are non-nullable, while VehicleID and AssociationID may be null.
        /// </summary>
        public long MemberID { get; set; }
    }
}
