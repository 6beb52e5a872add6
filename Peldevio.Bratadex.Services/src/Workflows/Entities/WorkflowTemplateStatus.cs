using System.Collections.Generic;

namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public partial class WorkflowTemplateStatus
    {
        /// <summary>
        /// Collections start empty so callers can add to them without a null check before anything
        /// is loaded.
        /// </summary>
        public WorkflowTemplateStatus()
        {
            this.WorkflowTemplates = new HashSet<WorkflowTemplate>();
            this.WorkflowTemplateStatusHistories = new HashSet<WorkflowTemplateStatusHistory>();
        }
    
        public short WorkflowTemplateStatusID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Kept out of JSON so serializing a status does not walk into every template using it, nor
        /// into histories that point back at it.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowTemplate> WorkflowTemplates { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<WorkflowTemplateStatusHistory> WorkflowTemplateStatusHistories { get; set; }
    }
}
