/*
 * Lookup entity for queue statuses, each with a title and a cancelled flag. It links to the queue
 * rows currently in the status and to history records that recorded it. Both collections start
 * empty in the constructor.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowDocumentPermissionQueueStatus
	{
	    public WorkflowDocumentPermissionQueueStatus()
	    {
	        this.WorkflowDocumentPermissionQueues = new HashSet<WorkflowDocumentPermissionQueue>();
			this.WorkflowDocumentPermissionQueueStatusHistories = new HashSet<WorkflowDocumentPermissionQueueStatusHistory>();
		}
	
	    /// <summary>
	    /// Key referenced as a short by both WorkflowDocumentPermissionQueue and its history
	    /// records.
	    /// </summary>
	    public short WorkflowDocumentPermissionQueueStatusID { get; set; }
	    public string Title { get; set; }
	    /// <summary>
	    /// The cancelled flag here is stored only; nothing in this library filters on it.
	    /// </summary>
	    public bool IsCancelled { get; set; }
	
	    public virtual ICollection<WorkflowDocumentPermissionQueue> WorkflowDocumentPermissionQueues { get; set; }
	    public virtual ICollection<WorkflowDocumentPermissionQueueStatusHistory> WorkflowDocumentPermissionQueueStatusHistories { get; set; }
	}
	
}
