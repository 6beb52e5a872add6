/*
 * Entity for one kind of capture field, which checklist questions reference through
 * CaptureFieldID.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class CaptureField
    {
        public CaptureField()
        {
            this.ChecklistTemplateQuestions = new HashSet<ChecklistTemplateQuestion>();
        }
    
        public short CaptureFieldID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Internal, so callers outside the assembly can't reach it, and the HashSet keeps it
        /// non-null until rows are loaded.
        /// </summary>
        internal virtual ICollection<ChecklistTemplateQuestion> ChecklistTemplateQuestions { get; set; }
    }
}
