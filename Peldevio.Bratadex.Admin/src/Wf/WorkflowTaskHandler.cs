/*
 * Entity naming a handler type and method for a workflow, along with its key/value settings and
 * the template steps that use it. ScriptIgnore on Workflow and WorkflowTemplateSteps lets the
 * handler serialize with its settings without walking back up into the workflow or step graph.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTaskHandler
	{
	    public WorkflowTaskHandler()
	    {
	        this.WorkflowTaskHandlerSettings = new HashSet<WorkflowTaskHandlerSetting>();
			this.WorkflowTemplateSteps = new HashSet<WorkflowTemplateStep>();
		}
	
	    public long WorkflowTaskHandlerID { get; set; }
	    public long WorkflowID { get; set; }
	    /// <summary>
	    /// Type and method names are plain strings, and nothing in this class resolves them.
	    /// </summary>
	    public string HandlerTypeName { get; set; }
	    public string MethodName { get; set; }
	    public bool IsCancelled { get; set; }
	    public long CreatedByID { get; set; }
	    public System.DateTime CreatedDate { get; set; }
	    public long UpdatedByID { get; set; }
	    public System.DateTime UpdatedDate { get; set; }
	
	    [ScriptIgnore]
	    public virtual Workflow Workflow { get; set; }
	    public virtual ICollection<WorkflowTaskHandlerSetting> WorkflowTaskHandlerSettings { get; set; }
	    [ScriptIgnore]
	    public virtual ICollection<WorkflowTemplateStep> WorkflowTemplateSteps { get; set; }
	}
	
}
