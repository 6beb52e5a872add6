using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateTriggerAction
	{
	    /// <summary>
	    /// The triggers collection starts empty and is filled only when included.
	    /// </summary>
	    public WorkflowTemplateTriggerAction()
	    {
	        this.WorkflowTemplateTriggers = new HashSet<WorkflowTemplateTrigger>();
		}
	
	    public short WorkflowTemplateTriggerActionID { get; set; }
	    public string Description { get; set; }
	    /// <summary>
	    /// The cancelled flag is stored only; nothing in this library filters on it.
	    /// </summary>
	    public bool IsCancelled { get; set; }
	
	    public virtual ICollection<WorkflowTemplateTrigger> WorkflowTemplateTriggers { get; set; }
	}
	
}
