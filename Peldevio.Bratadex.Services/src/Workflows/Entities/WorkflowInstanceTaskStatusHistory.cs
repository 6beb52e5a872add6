/*
 * History row for a task holding the status it had, the user and the date. The task link is
 * ScriptIgnore, so a task serialized with its histories does not loop, while the status object is
 * still written out.
 */
using System;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceTaskStatusHistory
    {
        public long WorkflowInstanceTaskStatusHistoryID { get; set; }
        public long WorkflowInstanceTaskID { get; set; }
        public short WorkflowInstanceTaskStatusID { get; set; }
        public long UserID { get; set; }
        public DateTime Date { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual WorkflowInstanceTask WorkflowInstanceTask { get; set; }
        public virtual WorkflowInstanceTaskStatus WorkflowInstanceTaskStatus { get; set; }
    }
}
