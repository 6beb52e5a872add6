/*
 * Records one audit of an application: who was audited, who it is assigned to and when, and how it
 * ended.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class ApplicationAudit
    {
        public long ApplicationAuditID { get; set; }
        public short ApplicationAuditTypeID { get; set; }
        public long AuditedUserID { get; set; }
        public long AssignedToID { get; set; }
        public System.DateTime AssignedDate { get; set; }
        /// <summary>
        /// Completion date and result are nullable, so an assigned audit can exist before it
        /// finishes.
        /// </summary>
        public Nullable<System.DateTime> AuditCompletedDate { get; set; }
        /// <summary>
        /// Nullable bool gives three states: passed, failed, or not yet decided.
        /// </summary>
        public Nullable<bool> AuditPassed { get; set; }
        public string AuditComments { get; set; }
        public long ApplicationDetailID { get; set; }
    }
}
