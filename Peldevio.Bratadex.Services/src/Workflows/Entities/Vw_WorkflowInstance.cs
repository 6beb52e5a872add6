/*
 * Flat row that joins a workflow instance with text from its workflow, creator, assignee, status
 * and state, so a list can show an instance without loading related objects. It holds only scalar
 * values and strings, with no navigation properties.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class Vw_WorkflowInstance
    {
        public long WorkflowInstanceID { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Status appears twice, as this numeric ID and as the text in WorkflowInstanceStatus;
        /// state likewise pairs WorkflowInstanceStateID with WorkflowInstanceState.
        /// </summary>
        public short WorkflowInstanceStatusID { get; set; }
        public long WorkflowTemplateID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public long WorkflowID { get; set; }
        public string WorkflowControllerName { get; set; }
        public string Reference { get; set; }
        /// <summary>
        /// Nullable dates such as this one, DueDate and WorkflowEndDate are null when no value is
        /// set, so readers must check HasValue before use.
        /// </summary>
        public DateTime? WarningDate { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string AssignedTo { get; set; }
        public DateTime? DueDate { get; set; }
        public string CreatedByName { get; set; }
        public string WorkflowInstanceState { get; set; }
        public short WorkflowInstanceStateID { get; set; }
        public DateTime WorkflowStartDate { get; set; }
        public DateTime? WorkflowEndDate { get; set; }
        public string WorkflowInstanceStatus { get; set; }
        public int WorkflowInstanceAge { get; set; }
        public string InstanceDescription { get; set; }
        public string DashboardControllerName { get; set; }
    }
}
