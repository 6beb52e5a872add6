/*
 * One recorded status change of a template, holding the template id, the status id, and the user
 * and date of the change.
 */
using System;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateStatusHistory
	{
	    public long WorkflowTemplateStatusHistoryID { get; set; }
	    public long WorkflowTemplateID { get; set; }
	    /// <summary>
	    /// Short, matching WorkflowTemplateStatus's key type.
	    /// </summary>
	    public short WorkflowTemplateStatusID { get; set; }
	    public long UserID { get; set; }
	    public System.DateTime Date { get; set; }
	
	    public virtual WorkflowTemplate WorkflowTemplate { get; set; }
	    public virtual WorkflowTemplateStatus WorkflowTemplateStatus { get; set; }
	}
	
}
