
/*
 * Carries one vehicle search row: reference, registration, engine number and VIN, capacities,
 * mass, make, type and status IDs, and three source IDs. VehicleID and VehicleStatusID are the
 * only non-nullable numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_VehicleSearch_Result
	{
		public long VehicleID { get; set; }
		public string ReferenceNumber { get; set; }
		public string RegistrationNumber { get; set; }
		public string EngineNumber { get; set; }
		public string VIN { get; set; }
		public Nullable<int> SeatedCapacity { get; set; }
		public Nullable<int> StandingCapacity { get; set; }
		public Nullable<int> GrossMass { get; set; }
		public Nullable<short> VehicleMakeID { get; set; }
		public Nullable<short> VehicleTypeID { get; set; }
		public short VehicleStatusID { get; set; }
		public Nullable<long> OlasID { get; set; }
		public Nullable<long> LtpsID { get; set; }
		public Nullable<long> PeldevioID { get; set; }
		public Nullable<short> CarryingCapacityID { get; set; }
		/// <summary>
		/// YearOfManufacture is text, so it must be parsed before range checks; text order matches
		/// year order only for four-digit years, for example "1999" sorting before "2005".
		/// </summary>
		public string YearOfManufacture { get; set; }
	}
}
