/*
 * Holds one extension task row. It has the same shape as the exception task result but is keyed on
 * the licence upliftment extension request detail rather than the application request detail.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ExtensionTasksGet_Result
    {
        public long LicenceUpliftmentExtensionRequestDetailID { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt;: a task row may have no workflow instance.
        /// </summary>
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public string Member { get; set; }
        public long AssignedToID { get; set; }
        public double Step { get; set; }
        public string StepDescription { get; set; }
        public long WorkflowInstanceTaskID { get; set; }
    }
}
