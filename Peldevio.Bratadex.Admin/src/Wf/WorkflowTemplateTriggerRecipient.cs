/*
 * One recipient of a trigger, given either as a template participant or as a raw EmailOrCell
 * string.
 */
using System;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateTriggerRecipient
	{
	    public long WorkflowTemplateTriggerRecipientID { get; set; }
	    public long WorkflowTemplateTriggerID { get; set; }
	    /// <summary>
	    /// Nullable, so a recipient can exist with no participant, in which case the
	    /// WorkflowTemplateParticipant navigation is null.
	    /// </summary>
	    public Nullable<long> WorkflowTemplateParticipantID { get; set; }
	    public string EmailOrCell { get; set; }
	
	    public virtual WorkflowTemplateParticipant WorkflowTemplateParticipant { get; set; }
	    public virtual WorkflowTemplateTrigger WorkflowTemplateTrigger { get; set; }
	}
	
}
