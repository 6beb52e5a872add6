/*
 * Key/value setting owned by a task handler. Its back-reference is ignored for JSON so serializing
 * a handler does not loop.
 */
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowTaskHandlerSetting
	{
	    /// <summary>
	    /// The key is int while the owning handler's key is long.
	    /// </summary>
	    public int WorkflowTaskHandlerSettingID { get; set; }
	    public long WorkflowTaskHandlerID { get; set; }
	    public string SettingKey { get; set; }
	    public string SettingValue { get; set; }
	
	    [ScriptIgnore]
	    public virtual WorkflowTaskHandler WorkflowTaskHandler { get; set; }
	}
	
}
