/*
 * Describes an entity that workflows attach to through its name, table, key, view, data table and
 * folder prefix, with a cancelled flag. Both collections start empty.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowEntity
    {
        public WorkflowEntity()
        {
            this.Workflows = new HashSet<Workflow>();
            Users = new HashSet<WorkflowUser>();
        }

        public int EntityID { get; set; }
        public string EntityName { get; set; }
        public string EntityTableName { get; set; }
        public string EntityKey { get; set; }
        public string EntityViewName { get; set; }
        public bool IsCancelled { get; set; }
        public string FolderPrefix { get; set; }
        public string EntityDataTableName { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Workflow> Workflows { get; set; }
        /// <summary>
        /// Unlike Workflows, the user list has no ScriptIgnore, so script serialization of an
        /// entity includes its users.
        /// </summary>
        public virtual ICollection<WorkflowUser> Users { get; set; }
    }
}
