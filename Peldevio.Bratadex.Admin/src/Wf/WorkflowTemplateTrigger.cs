/*
 * Entity for a template trigger, with its type, action, title, optional step, script and message
 * template, and requirement conditions. It also owns a set of recipients, which the constructor
 * starts empty.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateTrigger
	{
	    public WorkflowTemplateTrigger()
	    {
	        this.WorkflowTemplateTriggerRecipients = new HashSet<WorkflowTemplateTriggerRecipient>();
		}
	
	    public long WorkflowTemplateTriggerID { get; set; }
	    public long WorkflowTemplateID { get; set; }
	    /// <summary>
	    /// Nullable, so a trigger can belong to the template as a whole rather than to one step.
	    /// </summary>
	    public Nullable<long> WorkflowTemplateStepID { get; set; }
	    public short WorkflowTemplateTriggerTypeID { get; set; }
	    public short WorkflowTemplateTriggerActionID { get; set; }
	    public string Title { get; set; }
	    /// <summary>
	    /// Int to match WorkflowTemplateScript's int key, unlike the long ids elsewhere.
	    /// </summary>
	    public Nullable<int> WorkflowTemplateScriptID { get; set; }
	    public Nullable<int> MessageTemplateID { get; set; }
	    public string IsRequiredXml { get; set; }
	    public string IsRequiredScript { get; set; }
	    /// <summary>
	    /// Status ids held as one string that this class does not parse.
	    /// </summary>
	    public string IsRequiredStatusIds { get; set; }
	
	    public virtual WorkflowTemplate WorkflowTemplate { get; set; }
	    public virtual WorkflowTemplateStep WorkflowTemplateStep { get; set; }
	    public virtual WorkflowTemplateTriggerAction WorkflowTemplateTriggerAction { get; set; }
	    public virtual ICollection<WorkflowTemplateTriggerRecipient> WorkflowTemplateTriggerRecipients { get; set; }
	    public virtual WorkflowTemplateTriggerType WorkflowTemplateTriggerType { get; set; }
	}
	
}
