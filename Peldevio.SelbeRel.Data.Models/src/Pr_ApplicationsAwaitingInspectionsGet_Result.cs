/*
 * Holds one application awaiting inspection: the status, inspector, date window, address, result
 * and result document.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationsAwaitingInspectionsGet_Result
    {
        public long ApplicationDetailID { get; set; }
        public Nullable<short> InspectionStatusID { get; set; }
        public Nullable<long> InspectorID { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; bounds; either end can be null, so range checks must allow for
        /// an open side.
        /// </summary>
        public Nullable<System.DateTime> InspectionDateFrom { get; set; }
        public Nullable<System.DateTime> InspectionDateTo { get; set; }
        public string InspectionAddress { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt;: null is distinct from false, so a missing result must not be read
        /// as a failed inspection.
        /// </summary>
        public Nullable<bool> InspectionPassed { get; set; }
        public Nullable<long> InspectionResultDocID { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
