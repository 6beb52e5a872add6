/*
 * History row holding an instance, a status, the user and the date. Only the instance link is
 * hidden from script serialization, so a serialized row still includes its status object.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceStatusHistory
    {
        public long WorkflowInstanceStatusHistoryID { get; set; }
        public long WorkflowInstanceID { get; set; }
        public short WorkflowInstanceStatusID { get; set; }
        public long UserID { get; set; }
        public DateTime Date { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowInstance WorkflowInstance { get; set; }
        public virtual WorkflowInstanceStatus WorkflowInstanceStatus { get; set; }
    }
}
