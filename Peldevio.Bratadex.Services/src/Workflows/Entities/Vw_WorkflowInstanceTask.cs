/*
 * Flat row for one task of a workflow instance. It combines the task's step, assignee and
 * completer names and its status and state text with fields from the parent instance and workflow,
 * so a task list needs no further lookups. It carries only scalar values and strings.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class Vw_WorkflowInstanceTask
    {
        public long WorkflowInstanceTaskID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short WorkflowInstanceTaskStatusID { get; set; }
        /// <summary>
        /// State is nullable here while status is not, so a task always has a status ID but may
        /// have no state.
        /// </summary>
        public short? WorkflowInstanceTaskStateID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        public DateTime? DateWarning { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? DateCompleted { get; set; }
        public long AssignedToID { get; set; }
        /// <summary>
        /// Null when no completer is recorded; CompletedByName and DateCompleted are the matching
        /// name and time fields.
        /// </summary>
        public long? CompletedByID { get; set; }
        public string Description { get; set; }
        public string Comments { get; set; }
        public string TaskStateDescription { get; set; }
        public string TaskStatusDescription { get; set; }
        /// <summary>
        /// A double, so step numbers can hold non-whole values such as 2.5 as well as whole ones.
        /// </summary>
        public double WorkflowTemplateStepNumber { get; set; }
        public string WorkflowTemplateStepTitle { get; set; }
        public int WorkflowTemplateStepDurationOvertime { get; set; }
        public string AssignedToName { get; set; }
        public string CompletedByName { get; set; }
        public int WorkflowInstanceEntityID { get; set; }
        public long WorkflowInstanceItemID { get; set; }
        public string WorkflowInstanceReference { get; set; }
        public DateTime WorkflowInstanceCreatedDate { get; set; }
        public long WorkflowInstanceCreatedByID { get; set; }
        public string WorkflowInstanceCreatedByName { get; set; }
        public long WorkflowID { get; set; }
        public string WorkflowFriendlyName { get; set; }
        public string WorkflowControllerName { get; set; }
        /// <summary>
        /// Duration arrives as text rather than a number or TimeSpan, so it cannot be used in
        /// arithmetic directly.
        /// </summary>
        public string TaskDuration { get; set; }
        public short WorkflowTemplateStepTypeID { get; set; }
        public string WorkflowTemplateStepTypeDescription { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// These nullable IDs stay null when no delegation, integration or escalation source is
        /// recorded.
        /// </summary>
        public long? DelegatedFromID { get; set; }
        public long? IntegrationSystemID { get; set; }
        public long? EscalatedFromID { get; set; }
    }
}
