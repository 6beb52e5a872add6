/*
 * A lookup row for adjudication meeting status, with a title and a cancelled flag, plus the
 * meetings in that status.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class AdjudicationDetailStatus
    {
        public AdjudicationDetailStatus()
        {
            // Starts empty so the collection is never null on a new status.
            this.AdjudicationDetails = new HashSet<AdjudicationDetail>();
        }
    
        public short AdjudicationDetailStatusID { get; set; }
        public string Title { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// AdjudicationDetail.Status is serialized, so this back-collection is skipped to stop the
        /// serializer looping.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<AdjudicationDetail> AdjudicationDetails { get; set; }
    }
}
