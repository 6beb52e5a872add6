/*
 * Holds one application status row: workflow instance, reference, assignee and age.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationsStatusViewGet_Result
    {
        public string ApplicationType { get; set; }
        public long WorkflowInstanceID { get; set; }
        /// <summary>
        /// CreatedDate is a string, so date ordering needs parsing rather than string comparison.
        /// </summary>
        public string CreatedDate { get; set; }
        public long ItemID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public string AssignedTo { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;, so a missing age is null rather than 0.
        /// </summary>
        public Nullable<int> Age { get; set; }
    }
}
