/*
 * Holds one exception task row: the application and workflow IDs, the reference, the assignee, the
 * step and the task ID.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ExceptionTasksGet_Result
    {
        public long ApplicationRequestDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public string Member { get; set; }
        public long AssignedToID { get; set; }
        /// <summary>
        /// Step is a double, so comparing steps for equality can be affected by floating-point
        /// rounding.
        /// </summary>
        public double Step { get; set; }
        public string StepDescription { get; set; }
        public long WorkflowInstanceTaskID { get; set; }
    }
}
