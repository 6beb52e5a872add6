/*
 * Entity for a named participant slot in a template, with display settings, an optional default
 * user, a permission level and an order. It links to the roles allowed to fill the slot, the step
 * assignments using it and the trigger recipients pointing at it. Only the roles collection is
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateParticipant
	{
	    public WorkflowTemplateParticipant()
	    {
	        this.WorkflowTemplateParticipantRoles = new HashSet<WorkflowTemplateParticipantRole>();
			this.WorkflowTemplateStepAssignees = new HashSet<WorkflowTemplateStepAssignee>();
			this.WorkflowTemplateTriggerRecipients = new HashSet<WorkflowTemplateTriggerRecipient>();
		}
	
	    public long WorkflowTemplateParticipantID { get; set; }
	    public long WorkflowTemplateID { get; set; }
	    public string FieldName { get; set; }
	    public string DisplayName { get; set; }
	    /// <summary>
	    /// Nullable, so a participant may have no default user.
	    /// </summary>
	    public Nullable<long> DefaultUserID { get; set; }
	    public bool IsVisible { get; set; }
	    /// <summary>
	    /// Short value used as an ordering key; nothing here sorts by it.
	    /// </summary>
	    public short OrderBy { get; set; }
	    public string DocumentPermissionLevel { get; set; }
	
	    public virtual ICollection<WorkflowTemplateParticipantRole> WorkflowTemplateParticipantRoles { get; set; }
	    [ScriptIgnore]
	    public virtual WorkflowTemplate WorkflowTemplate { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateStepAssignee> WorkflowTemplateStepAssignees { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateTriggerRecipient> WorkflowTemplateTriggerRecipients { get; set; }
	}
	
}
