/*
 * Category grouping workflows by ID and description, with a cancelled flag. Its workflow list
 * starts empty and is skipped by script serialization, so a serialized workflow shows its category
 * without looping back.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class WorkflowCategory
    {
        public WorkflowCategory()
        {
            this.Workflows = new HashSet<Workflow>();
        }

        public short WorkflowCategoryID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Workflow> Workflows { get; set; }
    }
}
