/*
 * Entity for one question on a checklist template, naming how its answer is captured, its sort
 * position and the results given to it.
 */
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class ChecklistTemplateQuestion
    {
        public ChecklistTemplateQuestion()
        {
            this.ChecklistResults = new HashSet<ChecklistResult>();
        }
    
        public long ChecklistTemplateQuestionID { get; set; }
        public long ChecklistTemplateID { get; set; }
        /// <summary>
        /// Values 4 and 5 mark date answers, which GetChecklistResults reformats.
        /// </summary>
        public short CaptureFieldID { get; set; }
        public string Question { get; set; }
        public string CommentLabel { get; set; }
        public string RelatedLinks { get; set; }
        /// <summary>
        /// Sort key for both question-based lookups in the form database.
        /// </summary>
        public long OrderBy { get; set; }
        public bool IsCancelled { get; set; }
        public string DataSourceName { get; set; }
        public string DataSourceCriteria { get; set; }
    
        public virtual CaptureField CaptureField { get; set; }
        internal virtual ICollection<ChecklistResult> ChecklistResults { get; set; }
        public virtual ChecklistTemplate ChecklistTemplate { get; set; }
    }
}
