/*
 * Lookup value for instance status that holds an ID and description, with the instances and
 * history rows that use it; both collections start empty.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowInstanceStatus
    {
        public WorkflowInstanceStatus()
        {
            this.WorkflowInstances = new HashSet<WorkflowInstance>();
            this.WorkflowInstanceStatusHistories = new HashSet<WorkflowInstanceStatusHistory>();
        }

        public short WorkflowInstanceStatusID { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Both collections are ScriptIgnore, so serializing a status gives only its ID and
        /// description and never walks into instances.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowInstance> WorkflowInstances { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowInstanceStatusHistory> WorkflowInstanceStatusHistories { get; set; }
    }
}
