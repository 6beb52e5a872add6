/*
 * Entity for one step of a template: its type, position values, text, duration limits, role lists,
 * an optional handler, requirement conditions and flags. Assignees link it to template
 * participants, and triggers may fire on it. Only the triggers collection is serialized; the
 * handler, template, assignees and type are ignored for JSON.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateStep
	{
	    public WorkflowTemplateStep()
	    {
	        this.WorkflowTemplateStepAssignees = new HashSet<WorkflowTemplateStepAssignee>();
			this.WorkflowTemplateTriggers = new HashSet<WorkflowTemplateTrigger>();
		}
	
	    public long WorkflowTemplateStepID { get; set; }
	    public long WorkflowTemplateID { get; set; }
	    public short WorkflowTemplateStepTypeID { get; set; }
	    /// <summary>
	    /// Branch, Step, StepParent and StepNext are doubles, while StepNextPossibles is a string
	    /// that this class does not parse.
	    /// </summary>
	    public double Branch { get; set; }
	    public double Step { get; set; }
	    public double StepParent { get; set; }
	    public double StepNext { get; set; }
	    public string StepNextPossibles { get; set; }
	    public string StepTitle { get; set; }
	    public string StepDescription { get; set; }
	    /// <summary>
	    /// Duration limits are ints whose unit is not set in this class.
	    /// </summary>
	    public int StepDurationWarning { get; set; }
	    public int StepDurationOvertime { get; set; }
	    public string StepApplicationRoles { get; set; }
	    public string StepReassignRoles { get; set; }
	    public bool IsDefaultStep { get; set; }
	    /// <summary>
	    /// Nullable, so a step may have no handler, in which case WorkflowTaskHandler stays null.
	    /// </summary>
	    public Nullable<long> WorkflowTaskHandlerID { get; set; }
	    /// <summary>
	    /// Requirement conditions are stored as XML and script text, and nothing here evaluates
	    /// them.
	    /// </summary>
	    public string IsRequiredXml { get; set; }
	    public string IsRequiredScript { get; set; }
	    public bool IsEmailRequired { get; set; }
	    public bool CanAutoExpire { get; set; }
	
	    [ScriptIgnore]
	    public virtual WorkflowTaskHandler WorkflowTaskHandler { get; set; }
	    [ScriptIgnore]
	    public virtual WorkflowTemplate WorkflowTemplate { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateStepAssignee> WorkflowTemplateStepAssignees { get; set; }
	    [ScriptIgnore]
	    public virtual WorkflowTemplateStepType WorkflowTemplateStepType { get; set; }
	    public virtual ICollection<WorkflowTemplateTrigger> WorkflowTemplateTriggers { get; set; }
	}
	
}
