using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateStepType
	{
	    /// <summary>
	    /// The steps collection starts empty and is filled only when included.
	    /// </summary>
	    public WorkflowTemplateStepType()
	    {
	        this.WorkflowTemplateSteps = new HashSet<WorkflowTemplateStep>();
		}
	
	    public short WorkflowTemplateStepTypeID { get; set; }
	    public string Description { get; set; }
	    /// <summary>
	    /// The cancelled flag is stored only; nothing in this library filters on it.
	    /// </summary>
	    public bool IsCancelled { get; set; }
	
	    public virtual ICollection<WorkflowTemplateStep> WorkflowTemplateSteps { get; set; }
	}
	
}
