/*
 * Link between a template step and a template participant, with a flag marking the assignment
 * mandatory.
 */
namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateStepAssignee
	{
	    public long WorkflowTemplateStepAssigneeID { get; set; }
	    public long WorkflowTemplateStepID { get; set; }
	    public long WorkflowTemplateParticipantID { get; set; }
	    /// <summary>
	    /// Stored only; this class applies no rule to it.
	    /// </summary>
	    public bool IsMandatory { get; set; }
	
	    public virtual WorkflowTemplateParticipant WorkflowTemplateParticipant { get; set; }
	    public virtual WorkflowTemplateStep WorkflowTemplateStep { get; set; }
	}
	
}
