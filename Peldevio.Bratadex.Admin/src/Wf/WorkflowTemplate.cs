/*
 * Entity for one versioned definition of a workflow, with its status, route layout, custom-script
 * options, message template ids and audit fields. Every navigation property except
 * WorkflowTemplateDefaults carries ScriptIgnore, so JSON output holds scalar fields plus defaults.
 * That matches GetWorkflowTemplate, which includes only the defaults. The constructor starts all
 * five collections empty.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplate
	{
	    public WorkflowTemplate()
	    {
	        this.WorkflowTemplateDefaults = new HashSet<WorkflowTemplateDefault>();
			this.WorkflowTemplateParticipants = new HashSet<WorkflowTemplateParticipant>();
			this.WorkflowTemplateStatusHistories = new HashSet<WorkflowTemplateStatusHistory>();
			this.WorkflowTemplateSteps = new HashSet<WorkflowTemplateStep>();
			this.WorkflowTemplateTriggers = new HashSet<WorkflowTemplateTrigger>();
		}
	
	    public long WorkflowTemplateID { get; set; }
	    public long WorkflowID { get; set; }
	    public short WorkflowTemplateStatusID { get; set; }
	    public long DocumentStoreLocationID { get; set; }
	    /// <summary>
	    /// Short, so versions are limited to short's range.
	    /// </summary>
	    public short Version { get; set; }
	    public string RouteLayout { get; set; }
	    /// <summary>
	    /// Each Custom...Required flag pairs with a nullable script id below it, and nothing in
	    /// this class requires the id when the flag is true.
	    /// </summary>
	    public bool CustomWorkflowStartRequired { get; set; }
	    public Nullable<long> CustomWorkflowStartScriptID { get; set; }
	    public bool CustomWorkflowTaskEmailRequired { get; set; }
	    public Nullable<long> CustomWorkflowTaskEmailScriptID { get; set; }
	    /// <summary>
	    /// Message template ids for new, cancelled and reassigned tasks are nullable, so each can
	    /// be left unset.
	    /// </summary>
	    public Nullable<long> MessageTemplateID_NewTask { get; set; }
	    public Nullable<long> MessageTemplateID_CancelledTask { get; set; }
	    public Nullable<long> MessageTemplateID_ReAssignedTask { get; set; }
	    public long CreatedByID { get; set; }
	    public System.DateTime CreatedDate { get; set; }
	    public long UpdatedByID { get; set; }
	    public System.DateTime UpdatedDate { get; set; }
	
	    [ScriptIgnore]
	    public virtual Workflow Workflow { get; set; }
	    public virtual ICollection<WorkflowTemplateDefault> WorkflowTemplateDefaults { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateParticipant> WorkflowTemplateParticipants { get; set; }
	    [ScriptIgnore]
	    public virtual WorkflowTemplateStatus WorkflowTemplateStatus { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateStatusHistory> WorkflowTemplateStatusHistories { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateStep> WorkflowTemplateSteps { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateTrigger> WorkflowTemplateTriggers { get; set; }
	}
	
}
