/*
 * Row pairing a template participant with a role id. Its back-reference is ignored for JSON so
 * serialized participants do not loop.
 */
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTemplateParticipantRole
	{
	    public long WorkflowTemplateParticipantID { get; set; }
	    public short RoleID { get; set; }
	
	    [ScriptIgnore]
	    public virtual WorkflowTemplateParticipant WorkflowTemplateParticipant { get; set; }
	}
	
}
