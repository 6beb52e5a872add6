/*
 * A lookup row for carrying capacity, with a description and a cancelled flag, plus the vehicle
 * types that use it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class CarryingCapacity
    {
        public CarryingCapacity()
        {
            // Starts empty so VehicleTypes is never null on a new capacity.
            this.VehicleTypes = new HashSet<VehicleType>();
        }
    
        public short CarryingCapacityID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Unlike most lookups here, this collection has no ScriptIgnore, so serializing a capacity
        /// writes out its vehicle types.
        /// </summary>
        public virtual ICollection<VehicleType> VehicleTypes { get; set; }
    }
}
