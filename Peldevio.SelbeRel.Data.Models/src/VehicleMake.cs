/*
 * A vehicle make with a description, a cancelled flag and the vehicles that use it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class VehicleMake
    {
        public VehicleMake()
        {
            this.Vehicles = new HashSet<Vehicle>();
        }
    
        public short VehicleMakeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Ignored by JavaScriptSerializer, which stops a loop from Vehicle.VehicleMake back
        /// through this set to the same vehicle.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Vehicle> Vehicles { get; set; }
    }
}
