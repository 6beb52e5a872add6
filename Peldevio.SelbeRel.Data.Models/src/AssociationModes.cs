/*
 * A lookup row for association mode, with a description, a cancelled flag and optional keys from
 * two source systems, plus the associations using it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class AssociationModes
    {
        public AssociationModes()
        {
            // Starts empty so the collection is never null on a new mode.
            this.Associations = new HashSet<Associations>();
        }
    
        public int AssociationModeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// OlasID is an int and LtpsID a short here, narrower than the long keys of the same names
        /// on Associations.
        /// </summary>
        public Nullable<int> OlasID { get; set; }
        public Nullable<short> LtpsID { get; set; }
    
        /// <summary>
        /// Associations.Mode is serialized, so this back-collection is skipped to avoid a loop.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Associations> Associations { get; set; }
    }
}
