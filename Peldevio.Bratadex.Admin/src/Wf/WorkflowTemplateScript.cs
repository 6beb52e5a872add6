/*
 * Named SQL script text owned by a template, read by template id through
 * GetWorkflowTemplateScripts.
 */
namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateScript
	{
	    /// <summary>
	    /// Int key, which WorkflowTemplateTrigger.WorkflowTemplateScriptID refers to as an int.
	    /// </summary>
	    public int WorkflowTemplateScriptID { get; set; }
	    public long WorkflowTemplateID { get; set; }
	    public string Title { get; set; }
	    public string SqlScript { get; set; }
	}
	
}
