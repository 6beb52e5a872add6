/*
 * Lookup row with a description and a cancellation flag. The constructor starts its set of
 * inspection details empty, and that set is ScriptIgnore, so serialising an outcome writes only
 * its three scalar properties.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceIssueInspectionOutcome
    {
        public LicenceIssueInspectionOutcome()
        {
            this.LicenceIssueInspectionDetails = new HashSet<LicenceIssueInspectionDetail>();
        }

        public short LicenceIssueInspectionOutcomeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        [ScriptIgnore()]
        public virtual ICollection<LicenceIssueInspectionDetail> LicenceIssueInspectionDetails { get; set; }
    }
}
