/*
 * Entity for a checklist template status. Templates point to it by ChecklistTemplateStatusID, and
 * the form database lists active ones sorted by Description.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class ChecklistTemplateStatus
    {
        public ChecklistTemplateStatus()
        {
            this.ChecklistTemplates = new HashSet<ChecklistTemplate>();
        }
    
        public short ChecklistTemplateStatusID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        internal virtual ICollection<ChecklistTemplate> ChecklistTemplates { get; set; }
    }
}
