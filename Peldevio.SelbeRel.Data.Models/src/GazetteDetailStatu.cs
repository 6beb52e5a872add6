/*
 * A lookup row for gazette status, with a title and a cancelled flag, plus the gazettes in that
 * status.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class GazetteDetailStatu
    {
        public GazetteDetailStatu()
        {
            // Starts empty so the collection is never null on a new status.
            this.GazetteDetails = new HashSet<GazetteDetail>();
        }
    
        public short GazetteDetailStatusID { get; set; }
        public string Title { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// GazetteDetail.Status is serialized, so skipping this collection stops the serializer
        /// looping.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<GazetteDetail> GazetteDetails { get; set; }
    }
}
