/*
 * A lookup row for adjudication type, with a description and a cancelled flag, plus the meetings
 * of that type.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class AdjudicationType
    {
        public AdjudicationType()
        {
            // Starts empty so the collection is never null on a new type.
            this.AdjudicationDetails = new HashSet<AdjudicationDetail>();
        }
    
        public short AdjudicationTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        /// <summary>
        /// AdjudicationDetail.Type is serialized, so this back-collection is skipped to avoid a
        /// loop.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<AdjudicationDetail> AdjudicationDetails { get; set; }
    }
}
