/*
 * Lookup value for task status holding an ID, description and cancelled flag, plus the tasks and
 * history rows that use it. The constructor starts both collections empty.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceTaskStatus
    {
        public WorkflowInstanceTaskStatus()
        {
            this.WorkflowInstanceTasks = new HashSet<WorkflowInstanceTask>();
            this.WorkflowInstanceTaskStatusHistories = new HashSet<WorkflowInstanceTaskStatusHistory>();
        }
        public short WorkflowInstanceTaskStatusID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Both collections are ScriptIgnore, so serializing a task together with its status does
        /// not loop back into the status's task list.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowInstanceTask> WorkflowInstanceTasks { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowInstanceTaskStatusHistory> WorkflowInstanceTaskStatusHistories { get; set; }
    }
}
