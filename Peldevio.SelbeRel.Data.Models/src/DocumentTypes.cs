/*
 * A lookup row for document type, with flags for templates, editable titles, required expiry and
 * unique-entity documents. It also holds the licence issue documents of that type.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class DocumentTypes
    {
        public DocumentTypes()
        {
            // Starts empty so the collection is never null on a new type.
            this.LicenceIssueDocuments = new HashSet<LicenceIssueDocument>();
        }
    
        public short DocumentTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsDocumentTemplate { get; set; }
        public bool IsDocumentTitleEditable { get; set; }
        /// <summary>
        /// These two flags are nullable, so each has three states (true, false, unset), unlike the
        /// plain bool flags above.
        /// </summary>
        public Nullable<bool> IsExpiryDateRequired { get; set; }
        public Nullable<bool> IsUniqueEntityDocument { get; set; }
    
        /// <summary>
        /// Not ScriptIgnore'd, so serializing a document type writes out its licence issue
        /// documents.
        /// </summary>
        public virtual ICollection<LicenceIssueDocument> LicenceIssueDocuments { get; set; }
    }
}
