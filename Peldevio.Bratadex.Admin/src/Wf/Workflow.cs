/*
 * Entity for one workflow row: its controller names, display text, role lists and audit fields,
 * with links to its category, task handlers and templates. The constructor starts both collections
 * empty so items can be added without loading them first. ScriptIgnore on WorkflowCategory stops
 * JavaScriptSerializer from following the category, whose Workflows collection points back here.
 * Handlers and templates are still serialized.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class Workflow
	{
	    public Workflow()
	    {
	        this.WorkflowTaskHandlers = new HashSet<WorkflowTaskHandler>();
			this.WorkflowTemplates = new HashSet<WorkflowTemplate>();
		}
	
	    public long WorkflowID { get; set; }
	    /// <summary>
	    /// Foreign key to WorkflowCategory, typed short to match that entity's key.
	    /// </summary>
	    public short WorkflowCategoryID { get; set; }
	    public string DashboardControllerName { get; set; }
	    public string WorkflowControllerName { get; set; }
	    public string WorkflowFriendlyName { get; set; }
	    public string WorkflowDescription { get; set; }
	    public int EntityID { get; set; }
	    /// <summary>
	    /// Role lists are single strings here, and this class does no parsing of them.
	    /// </summary>
	    public string AdministratorRoles { get; set; }
	    public string InitiatorRoles { get; set; }
	    public string HelpUrl { get; set; }
	    public long CreatedByID { get; set; }
	    public System.DateTime CreatedDate { get; set; }
	    public long UpdatedByID { get; set; }
	    public System.DateTime UpdatedDate { get; set; }
	    public Nullable<long> IntegrationSystemID { get; set; }
	    public string ViewerRoles { get; set; }
	
	    [ScriptIgnore]
	    public virtual WorkflowCategory WorkflowCategory { get; set; }
	    public virtual ICollection<WorkflowTaskHandler> WorkflowTaskHandlers { get; set; }
	    public virtual ICollection<WorkflowTemplate> WorkflowTemplates { get; set; }
	}
	
}
