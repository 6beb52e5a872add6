/*
 * Entity for a checklist template tied to an entity and item pair, with a status, title and
 * version. Its questions make up the checklist.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class ChecklistTemplate
    {
        public ChecklistTemplate()
        {
            this.ChecklistTemplateQuestions = new HashSet<ChecklistTemplateQuestion>();
        }
    
        public long ChecklistTemplateID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        /// <summary>
        /// GetChecklistTemplateQuestionsAll offers this template's questions only when this value
        /// is 2.
        /// </summary>
        public short ChecklistTemplateStatusID { get; set; }
        public string ChecklistTitle { get; set; }
        public short Version { get; set; }
        public bool IsCancelled { get; set; }
    
        internal virtual ICollection<ChecklistTemplateQuestion> ChecklistTemplateQuestions { get; set; }
        public virtual ChecklistTemplateStatus ChecklistTemplateStatus { get; set; }
    }
}
