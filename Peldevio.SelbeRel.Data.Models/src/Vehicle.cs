/*
 * Describes one vehicle: its identity numbers, mass and capacity figures, a status id and ids of
 * stored documents, with links to its make, type, licences and licence issue details.
 * VehicleMakeID and VehicleTypeID are nullable keys that sit beside the VehicleMake and
 * VehicleType references, so a vehicle can exist with no make or type.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Vehicle
    {
        public Vehicle()
        {
            // Both collections start empty, never null, so code can add licences or issue details
            // to a new vehicle without a null check.
            this.Licences = new HashSet<Licence>();
            this.LicenceIssueDetails = new HashSet<LicenceIssueDetail>();
        }
    
        public long VehicleID { get; set; }
        public string RegistrationNumber { get; set; }
        public string EngineNumber { get; set; }
        public Nullable<long> GrossMass { get; set; }
        public Nullable<short> VehicleMakeID { get; set; }
        public Nullable<short> VehicleTypeID { get; set; }
        public short VehicleStatusID { get; set; }
        public string ReferenceNumber { get; set; }
        public Nullable<int> SeatedCapacity { get; set; }
        public Nullable<int> StandingCapacity { get; set; }
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
        public string VIN { get; set; }
        public Nullable<long> PeldevioID { get; set; }
        public Nullable<short> CarryingCapacityID { get; set; }
        /// <summary>
        /// YearOfManufacture is text, so ordering by it compares characters rather than numbers.
        /// </summary>
        public string YearOfManufacture { get; set; }
        public Nullable<bool> IgnoreVinException { get; set; }
        public Nullable<long> Tare { get; set; }
        public Nullable<long> CurrentOdometerReading { get; set; }
        public Nullable<long> RoadworthyCertificateDocID { get; set; }
        public Nullable<long> VehicleLicenceDiskDocID { get; set; }
        public Nullable<long> CertificateOfRegistrationDocID { get; set; }
    
        /// <summary>
        /// JavaScriptSerializer leaves Licences out, while VehicleMake, VehicleType and
        /// LicenceIssueDetails carry no such mark and are written out.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Licence> Licences { get; set; }
        public virtual VehicleMake VehicleMake { get; set; }
        public virtual VehicleType VehicleType { get; set; }
        public virtual ICollection<LicenceIssueDetail> LicenceIssueDetails { get; set; }
    }
}
