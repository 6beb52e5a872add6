/*
 * Holds one licence issue request status row and has the same properties as the application status
 * row.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceIssueRequestsStatusViewGet_Result
    {
        public string ApplicationType { get; set; }
        public long WorkflowInstanceID { get; set; }
        /// <summary>
        /// CreatedDate is text, so date ordering needs parsing first.
        /// </summary>
        public string CreatedDate { get; set; }
        public long ItemID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public string AssignedTo { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;: a missing age is null, not 0.
        /// </summary>
        public Nullable<int> Age { get; set; }
    }
}
