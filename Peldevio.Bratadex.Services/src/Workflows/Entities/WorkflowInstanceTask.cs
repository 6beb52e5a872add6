/*
 * One task within a workflow instance: its step, assignee and completer, status, state, and
 * warning, due and completion dates, plus its own status history. The history collection starts
 * empty. The back link to the instance is hidden from script serialization, so a serialized
 * instance does not loop through its tasks.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceTask
    {
        public WorkflowInstanceTask()
        {
            this.WorkflowInstanceTaskStatusHistories = new HashSet<WorkflowInstanceTaskStatusHistory>();
        }

        public long WorkflowInstanceTaskID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short WorkflowInstanceTaskStatusID { get; set; }
        /// <summary>
        /// State is a nullable short while status is not, so a task can have a status but no state.
        /// </summary>
        public short? WorkflowInstanceTaskStateID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        public DateTime? DateWarning { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? DateCompleted { get; set; }
        public long AssignedToID { get; set; }
        public long? CompletedByID { get; set; }
        public string Description { get; set; }
        public string Comments { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// Both are nullable and stay null when no delegation or escalation source is set.
        /// </summary>
        public long? DelegatedFromID { get; set; }
        public long? EscalatedFromID { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowInstance WorkflowInstance { get; set; }
        public virtual WorkflowInstanceTaskStatus WorkflowInstanceTaskStatus { get; set; }
        public virtual WorkflowTemplateStep WorkflowTemplateStep { get; set; }
        public virtual ICollection<WorkflowInstanceTaskStatusHistory> WorkflowInstanceTaskStatusHistories { get; set; }

        /// <summary>
        /// Four user links share the WorkflowUser type; AssignedTo and CompletedBy sit beside the
        /// AssignedToID and CompletedByID fields.
        /// </summary>
        public virtual WorkflowUser AssignedTo { get; set; }
        public virtual WorkflowUser CompletedBy { get; set; }
        public virtual WorkflowUser User2 { get; set; }
        public virtual WorkflowUser User3 { get; set; }
        /// <summary>
        /// A plain flag, not tied to any ID or navigation field on this type.
        /// </summary>
        public bool canReAssignToSelf { get; set; }
    }
}
