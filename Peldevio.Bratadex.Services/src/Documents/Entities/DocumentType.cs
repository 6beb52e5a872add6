/*
 * Maps a document type. It has a description, a cancel flag and two behaviour flags, one for
 * template use and one for whether titles are editable. It links to the documents of this type,
 * the questions asked for it and the scan session entries that name it.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Script.Serialization;
    
    public partial class DocumentType
    {
        public DocumentType()
        {
            this.Documents = new HashSet<Document>();
            this.DocumentTypeQuestions = new HashSet<DocumentTypeQuestion>();
            this.ScanSessionDocuments = new HashSet<ScanSessionDocument>();
        }
    
        public short DocumentTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsDocumentTemplate { get; set; }
        public bool IsDocumentTitleEditable { get; set; }
    
        /// <summary>
        /// Skipped by JSON output because Document.DocumentType points back to this type.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<Document> Documents { get; set; }
        public virtual ICollection<DocumentTypeQuestion> DocumentTypeQuestions { get; set; }
        public virtual ICollection<ScanSessionDocument> ScanSessionDocuments { get; set; }
    }
}
