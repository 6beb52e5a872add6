/*
 * Holds one service type with a description, a cancelled flag and two optional external ids, plus
 * the LicenceServiceDetail rows linked to it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class ServiceType
    {
        public ServiceType()
        {
            // The set starts empty, never null, so callers can add detail rows without a null
            // check.
            this.LicenceServiceDetails = new HashSet<LicenceServiceDetail>();
        }
    
        public short ServiceTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
    
        /// <summary>
        /// JavaScriptSerializer skips this property, so serialized output carries the type without
        /// its detail rows.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<LicenceServiceDetail> LicenceServiceDetails { get; set; }
    }
}
