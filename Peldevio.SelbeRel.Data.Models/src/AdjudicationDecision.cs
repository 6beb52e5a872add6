/*
 * A lookup row for an adjudication decision, holding a description and a cancelled flag.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class AdjudicationDecision
    {
        public short AdjudicationDecisionID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    }
}
