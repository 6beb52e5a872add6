/*
 * Entity for one queued document-permission job belonging to a workflow instance. It carries a
 * current status, a retry count, a processed date and a list of its status-change records. The
 * constructor starts the history collection empty.
 */
using System;
using System.Collections.Generic;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowDocumentPermissionQueue
	{
	    public WorkflowDocumentPermissionQueue()
	    {
	        this.WorkflowDocumentPermissionQueueStatusHistories = new HashSet<WorkflowDocumentPermissionQueueStatusHistory>();
		}
	
	    public long WorkflowDocumentPermissionQueueID { get; set; }
	    public long WorkflowInstanceID { get; set; }
	    public System.DateTime DateCreated { get; set; }
	    /// <summary>
	    /// Nullable, so a queue row can exist with no processed date.
	    /// </summary>
	    public Nullable<System.DateTime> DateProcessed { get; set; }
	    public short RetryCount { get; set; }
	    public string Comments { get; set; }
	    /// <summary>
	    /// Foreign key behind the WorkflowDocumentPermissionQueueStatus navigation, which stays
	    /// null unless the query includes it.
	    /// </summary>
	    public short WorkflowDocumentPermissionQueueStatusID { get; set; }
	
	    public virtual WorkflowDocumentPermissionQueueStatus WorkflowDocumentPermissionQueueStatus { get; set; }
	    public virtual ICollection<WorkflowDocumentPermissionQueueStatusHistory> WorkflowDocumentPermissionQueueStatusHistories { get; set; }
	}
	
}
