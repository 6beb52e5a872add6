/*
 * Lookup entity for workflow categories. IsCancelled is the flag GetWorkflowCategories filters on,
 * and Workflows holds the workflows that reference the category.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowCategory
	{
	    public WorkflowCategory()
	    {
	        this.Workflows = new HashSet<Workflow>();
		}
	
	    public short WorkflowCategoryID { get; set; }
	    public string Description { get; set; }
	    public bool IsCancelled { get; set; }
	
	    public virtual ICollection<Workflow> Workflows { get; set; }
	}
	
}
