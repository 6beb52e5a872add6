/*
 * One instance of a workflow template, tied to an item through EntityID and ItemID, with its
 * current step, status, state, dates and reference number. Status and step histories, tasks and
 * participants hang off it as collections. The constructor starts these empty, so rows can be
 * added to a new instance without null checks.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstance
    {
        public WorkflowInstance()
        {
            this.WorkflowInstanceStatusHistories = new HashSet<WorkflowInstanceStatusHistory>();
            this.WorkflowInstanceStepHistories = new HashSet<WorkflowInstanceStepHistory>();
            this.WorkflowInstanceTasks = new HashSet<WorkflowInstanceTask>();
            this.WorkflowInstanceParticipants = new HashSet<WorkflowInstanceParticipant>();
        }

        public long WorkflowInstanceID { get; set; }
        /// <summary>
        /// Status and state IDs are nullable here, so an instance can exist with neither set, while
        /// the flat Vw_WorkflowInstance row uses non-nullable IDs.
        /// </summary>
        public Nullable<short> WorkflowInstanceStatusID { get; set; }
        public long WorkflowTemplateID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public System.DateTime StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public string ReferenceNumber { get; set; }
        public Nullable<System.DateTime> WarningDate { get; set; }
        public Nullable<short> WorkflowInstanceStateID { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        /// <summary>
        /// Required steps are kept as one string rather than a list; its format is set by the code
        /// that reads it.
        /// </summary>
        public string RequiredSteps { get; set; }
        public int WorkflowInstanceAge { get; set; }
        public string Description { get; set; }
    
        public virtual WorkflowInstanceStatus WorkflowInstanceStatus { get; set; }
        public virtual WorkflowTemplate WorkflowTemplate { get; set; }
        public virtual WorkflowTemplateStep WorkflowTemplateStep { get; set; }
        /// <summary>
        /// Task, status history and participant rows mark their link back to the instance with
        /// ScriptIgnore, so serializing an instance with those children does not loop back to it.
        /// </summary>
        public virtual ICollection<WorkflowInstanceStatusHistory> WorkflowInstanceStatusHistories { get; set; }
        public virtual ICollection<WorkflowInstanceStepHistory> WorkflowInstanceStepHistories { get; set; }
        public virtual ICollection<WorkflowInstanceTask> WorkflowInstanceTasks { get; set; }
        public virtual ICollection<WorkflowInstanceParticipant> WorkflowInstanceParticipants { get; set; }
    }
}
