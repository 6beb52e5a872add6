/*
 * Holds one step of a workflow template and its links to related rows. A step has position values,
 * a title and description, duration limits, role lists kept as strings, requirement XML and script
 * text, and flags. When JavaScriptSerializer serializes a step, it includes the step type,
 * assignees and triggers but skips the template, instances, tasks and info rows.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public partial class WorkflowTemplateStep
    {
        /// <summary>
        /// Starts every collection empty, so code can add related rows to a new step without first
        /// checking for null.
        /// </summary>
        public WorkflowTemplateStep()
        {
            this.WorkflowInstances = new HashSet<WorkflowInstance>();
            this.WorkflowInstanceTasks = new HashSet<WorkflowInstanceTask>();
            this.WorkflowTemplateStepAssignees = new HashSet<WorkflowTemplateStepAssignee>();
            this.WorkflowTemplateTriggers = new HashSet<WorkflowTemplateTrigger>();
            this.WorkflowTemplateStepInfoes = new HashSet<WorkflowTemplateStepInfo>();
        }
    
        public long WorkflowTemplateStepID { get; set; }
        public long WorkflowTemplateID { get; set; }
        public short WorkflowTemplateStepTypeID { get; set; }
        public double Branch { get; set; }
        public double Step { get; set; }
        public double StepParent { get; set; }
        public double StepNext { get; set; }
        public string StepTitle { get; set; }
        public string StepDescription { get; set; }
        public int StepDurationWarning { get; set; }
        public int StepDurationOvertime { get; set; }
        public string StepApplicationRoles { get; set; }
        public string StepReassignRoles { get; set; }
        public bool IsDefaultStep { get; set; }
        public string StepNextPossibles { get; set; }
        /// <summary>
        /// This is the only nullable ID, so a step may exist without a task handler.
        /// </summary>
        public Nullable<long> WorkflowTaskHandlerID { get; set; }
        public string IsRequiredXml { get; set; }
        public string IsRequiredScript { get; set; }
        public bool CanAutoExpire { get; set; }
        public bool IsEmailRequired { get; set; }
        /// <summary>
        /// Ignored so that serializing a step does not walk back up into its template.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowTemplate WorkflowTemplate { get; set; }
        public virtual WorkflowTemplateStepType WorkflowTemplateStepType { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowInstance> WorkflowInstances { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowInstanceTask> WorkflowInstanceTasks { get; set; }
        /// <summary>
        /// The assignee's reference back to this step carries ScriptIgnore, so including assignees
        /// here does not loop back during serialization.
        /// </summary>
        public virtual ICollection<WorkflowTemplateStepAssignee> WorkflowTemplateStepAssignees { get; set; }
        public virtual ICollection<WorkflowTemplateTrigger> WorkflowTemplateTriggers { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowTemplateStepInfo> WorkflowTemplateStepInfoes { get; set; }
    }
}
