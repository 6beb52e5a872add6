/*
 * Entity for one answer to a checklist question, keyed to an entity and item pair, with optional
 * audit user IDs and times.
 */
using System;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class ChecklistResult
    {
        public long ChecklistResultID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public long ChecklistTemplateQuestionID { get; set; }
        /// <summary>
        /// For date capture fields, GetChecklistResults rewrites this text in memory into a general
        /// date format.
        /// </summary>
        public string Result { get; set; }
        public string Comments { get; set; }
        public Nullable<long> CreatedByID { get; set; }
        public Nullable<System.DateTime> CreadtedDate { get; set; }
        public Nullable<long> UpdatedByID { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
    
        public virtual ChecklistTemplateQuestion ChecklistTemplateQuestion { get; set; }
    }
}
