/*
 * Holds one application awaiting an inspection outcome, with its inspector and date range.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationsAwaitingInspectionOutcomesGet_Result
    {
        public long ApplicationDetailID { get; set; }
        public Nullable<short> InspectionStatusID { get; set; }
        public Nullable<long> InspectorID { get; set; }
        /// <summary>
        /// The inspection dates are strings here, not DateTime as in the awaiting-inspections
        /// result, so comparing or sorting them needs parsing.
        /// </summary>
        public string InspectionDateFrom { get; set; }
        public string InspectionDateTo { get; set; }
        public string ReferenceNumber { get; set; }
        public string Inspector { get; set; }
    }
}
