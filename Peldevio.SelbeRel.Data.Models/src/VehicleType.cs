/*
 * A vehicle type with a description, a cancelled flag, optional external ids and an optional
 * carrying capacity, plus the vehicles of this type.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class VehicleType
    {
        public VehicleType()
        {
            this.Vehicles = new HashSet<Vehicle>();
        }
    
        public short VehicleTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// OlasID and LtpsID are short? here, while the same-named ids on Vehicle are long?, so
        /// copying from a vehicle into a type needs an explicit cast.
        /// </summary>
        public Nullable<short> OlasID { get; set; }
        public Nullable<short> LtpsID { get; set; }
        public Nullable<short> CarryingCapacityID { get; set; }
    
        /// <summary>
        /// Not serialized by JavaScriptSerializer, which breaks the loop through
        /// Vehicle.VehicleType.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Vehicle> Vehicles { get; set; }
        public virtual CarryingCapacity CarryingCapacity { get; set; }
    }
}
