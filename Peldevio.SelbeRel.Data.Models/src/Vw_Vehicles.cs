/*
 * Flat vehicle row: reference, registration, VIN and engine numbers, make and type names,
 * capacities, gross mass, year of manufacture, and carrying capacity id and name.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;

    public class Vw_Vehicles
    {
        public string ReferenceNumber { get; set; }
        public string RegistrationNumber { get; set; }
        public string VIN { get; set; }
        public string Make { get; set; }
        public string Type { get; set; }
        public long VehicleID { get; set; }
        public string EngineNumber { get; set; }
        /// <summary>
        /// Capacities are int? here, while Vw_OperatingLicenceDetails holds them as strings.
        /// </summary>
        public int? SeatedCapacity { get; set; }
        public int? StandingCapacity { get; set; }
        public long? GrossMass { get; set; }
        public short? CarryingCapacityID { get; set; }
        public string YearOfManufacture { get; set; }
        public string CarryingCapacity { get; set; }
    }
}
