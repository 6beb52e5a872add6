using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	
	public partial class WorkflowTemplateStatus
	{
	    /// <summary>
	    /// Collections start empty and are filled only when included.
	    /// </summary>
	    public WorkflowTemplateStatus()
	    {
			this.WorkflowTemplates = new HashSet<WorkflowTemplate>();
			this.WorkflowTemplateStatusHistories = new HashSet<WorkflowTemplateStatusHistory>();
		}
	
	    public short WorkflowTemplateStatusID { get; set; }
	    public string Description { get; set; }
	    /// <summary>
	    /// The cancelled flag is stored only; nothing in this library filters on it.
	    /// </summary>
	    public bool IsCancelled { get; set; }
	
	    /// <summary>
	    /// Templates that currently have this status.
	    /// </summary>
	    public virtual ICollection<WorkflowTemplate> WorkflowTemplates { get; set; }
	    public virtual ICollection<WorkflowTemplateStatusHistory> WorkflowTemplateStatusHistories { get; set; }
	}
	
}
