/*
 * Entity recording one check of a document question: the pass value as text, who checked it and
 * when, and whether it is the latest verifier check.
 */
using System.Web.Script.Serialization;

namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    
    public partial class DocumentQuestionHistory
    {
        public long DocumentQuestionHistoryID { get; set; }
        public long DocumentQuestionID { get; set; }
        public string QuestionPassed { get; set; }
        public Nullable<long> CheckedByID { get; set; }
        public Nullable<System.DateTime> CheckedDate { get; set; }
        public bool IsLatestVerifierCheck { get; set; }
        public long DocumentID { get; set; }
        public Nullable<long> DocumentTypeQuestionID { get; set; }
    
        /// <summary>
        /// JavaScriptSerializer skips DocumentQuestion, but Document is still serialized.
        /// </summary>
        [ScriptIgnore()]
        public virtual DocumentQuestion DocumentQuestion { get; set; }
        public virtual Document Document { get; set; }
    }
}
