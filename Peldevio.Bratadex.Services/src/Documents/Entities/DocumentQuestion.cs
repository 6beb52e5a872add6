/*
 * Records one document's answer to one type-level question: the pass value as a string, who
 * checked it and when, and comments.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    
    public partial class DocumentQuestion
    {
        public long DocumentQuestionID { get; set; }
        public long DocumentID { get; set; }
        public long DocumentTypeQuestionID { get; set; }
        public string QuestionPassed { get; set; }
        /// <summary>
        /// Both check fields are nullable, so a row can exist with no checker or check time
        /// recorded.
        /// </summary>
        public Nullable<long> CheckedByID { get; set; }
        public Nullable<System.DateTime> CheckedDate { get; set; }
        public string Comments { get; set; }
    
        public virtual Document Document { get; set; }
        public virtual DocumentTypeQuestion DocumentTypeQuestion { get; set; }
    }
}
