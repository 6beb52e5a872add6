using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowDocumentPermissionQueueStatus
	{
	    /// <summary>
	    /// Both collections start empty and are filled only when included.
	    /// </summary>
	    public WorkflowDocumentPermissionQueueStatus()
	    {
	        this.WorkflowDocumentPermissionQueues = new System.Collections.Generic.HashSet<WorkflowDocumentPermissionQueue>();
			this.WorkflowDocumentPermissionQueueStatusHistories = new System.Collections.Generic.HashSet<WorkflowDocumentPermissionQueueStatusHistory>();
		}
	
	    public short WorkflowDocumentPermissionQueueStatusID { get; set; }
	    public string Title { get; set; }
	    /// <summary>
	    /// The cancelled flag here is stored only; nothing shown filters on it.
	    /// </summary>
	    public bool IsCancelled { get; set; }
	
	    public virtual ICollection<WorkflowDocumentPermissionQueue> WorkflowDocumentPermissionQueues { get; set; }
	    public virtual ICollection<WorkflowDocumentPermissionQueueStatusHistory> WorkflowDocumentPermissionQueueStatusHistories { get; set; }
	}
	
}
