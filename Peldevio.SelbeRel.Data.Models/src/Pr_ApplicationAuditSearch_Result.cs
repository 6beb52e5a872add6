/*
 * Row shape for an application audit search. It pairs the audit's IDs, dates and result with the
 * display names of the assigned and audited users and the application's number and description.
 */
using System;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_ApplicationAuditSearch_Result
    {
        public long ApplicationAuditID { get; set; }
        public long ApplicationRequestDetailID { get; set; }
        public short ApplicationAuditTypeID { get; set; }
        public long AuditedUserID { get; set; }
        public long AssignedToID { get; set; }
        public DateTime AssignedDate { get; set; }
        /// <summary>
        /// AssignedDate is always set, but the completion date and the pass result may both be
        /// null.
        /// </summary>
        public Nullable<DateTime> AuditCompletedDate { get; set; }
        public Nullable<bool> AuditPassed { get; set; }
        public string AuditComments { get; set; }
        public string AssignedToKnownAs { get; set; }
        public string AuditedUserKnownAs { get; set; }
        public string ApplicationNumber { get; set; }
        public string ApplicationDescription { get; set; }
    }
}
