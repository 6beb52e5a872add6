/*
 * Defines one question asked for a document type. It carries a comment label, related links, data
 * source name and criteria, a capture field ID and an OrderBy value. DocumentQuestion rows hold
 * the answers against it.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System.Collections.Generic;
    
    public partial class DocumentTypeQuestion
    {
        public DocumentTypeQuestion()
        {
            this.DocumentQuestions = new HashSet<DocumentQuestion>();
        }
    
        public long DocumentTypeQuestionID { get; set; }
        public short DocumentTypeID { get; set; }
        public short CaptureFieldID { get; set; }
        public string Question { get; set; }
        public string CommentLabel { get; set; }
        public string RelatedLinks { get; set; }
        /// <summary>
        /// OrderBy and CaptureFieldID are also returned, next to Question, by the
        /// verification-question procedures.
        /// </summary>
        public long OrderBy { get; set; }
        public string DataSourceName { get; set; }
        public string DataSourceCriteria { get; set; }
        public bool IsCancelled { get; set; }
    
        public virtual ICollection<DocumentQuestion> DocumentQuestions { get; set; }
        public virtual DocumentType DocumentType { get; set; }
    }
}
