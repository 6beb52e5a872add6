/*
 * One recorded status change for a permission queue row, holding the queue id, the status id, and
 * who made the change and when.
 */
using System;

namespace Peldevio.Bratadex.Admin.Wf
{
	public partial class WorkflowDocumentPermissionQueueStatusHistory
	{
	    public long WorkflowDocumentPermissionQueueStatusHistoryID { get; set; }
	    public long WorkflowDocumentPermissionQueueID { get; set; }
	    /// <summary>
	    /// Short, matching the status lookup's key type.
	    /// </summary>
	    public short WorkflowDocumentPermissionQueueStatusID { get; set; }
	    public long UpdatedByID { get; set; }
	    public System.DateTime UpdatedDate { get; set; }
	
	    public virtual WorkflowDocumentPermissionQueue WorkflowDocumentPermissionQueue { get; set; }
	    public virtual WorkflowDocumentPermissionQueueStatus WorkflowDocumentPermissionQueueStatus { get; set; }
	}
	
}
