/*
 * A lookup row for gazette type, with a description and a cancelled flag, plus the gazettes of
 * that type.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class GazetteType
    {
        public GazetteType()
        {
            // Starts empty so the collection is never null on a new type.
            this.GazetteDetails = new HashSet<GazetteDetail>();
        }
    
        public short GazetteTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// GazetteDetail.GazetteType is serialized, so this back-collection is skipped to avoid a
        /// loop.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<GazetteDetail> GazetteDetails { get; set; }
    }
}
