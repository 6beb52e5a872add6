/*
 * Entity for a report group, holding an ID, a description and a cancel flag, with its definitions
 * reachable only inside the assembly.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Report
{
    public partial class ReportGroup
    {
        public ReportGroup()
        {
            ReportDefinitions = new HashSet<ReportDefinition>();
        }

        public int ReportGroupID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        internal virtual ICollection<ReportDefinition> ReportDefinitions { get; set; }
    }
}
