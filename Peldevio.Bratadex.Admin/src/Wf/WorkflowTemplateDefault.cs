/*
 * Description/value pair attached to a template. It is the one template child that gets serialized
 * with the template.
 */
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateDefault
	{
	    /// <summary>
	    /// Int key, while the owning template's key is long.
	    /// </summary>
	    public int WorkflowTemplateDefaultID { get; set; }
	    public long WorkflowTemplateID { get; set; }
	    public string Description { get; set; }
	    public string Value { get; set; }
	
	    [ScriptIgnore]
	    public virtual WorkflowTemplate WorkflowTemplate { get; set; }
	}
	
}
