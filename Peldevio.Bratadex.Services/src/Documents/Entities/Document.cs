/*
 * Maps one document row. It holds the owning entity and item, audit user IDs and times, type, MIME
 * type, store location and verification status, with navigation properties for each link. Stored
 * content sits in DocumentStores and question answers in DocumentQuestions.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    
    public partial class Document
    {
        public Document()
        {
            // Both collections start empty, so code can add stores or questions without a null
            // check before saving.
            this.DocumentStores = new HashSet<DocumentStore>();
            this.DocumentQuestions = new HashSet<DocumentQuestion>();
        }
    
        public long DocumentID { get; set; }
        public short DocumentTypeID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public short DocumentMimeTypeID { get; set; }
        public long DocumentStoreLocationID { get; set; }
        public string Title { get; set; }
        public short DocumentVerificationStatusID { get; set; }
    
        public virtual DocumentType DocumentType { get; set; }
        public virtual ICollection<DocumentStore> DocumentStores { get; set; }
        /// <summary>
        /// JSON output includes this, but DocumentsUser skips its document collections, so the link
        /// doesn't loop back.
        /// </summary>
        public virtual DocumentsUser UserCreatedBy { get; set; }
        public virtual DocumentsUser UserUpdatedBy { get; set; }
        public virtual DocumentMimeType DocumentMimeType { get; set; }
        public virtual DocumentStoreLocation DocumentStoreLocation { get; set; }
        public virtual ICollection<DocumentQuestion> DocumentQuestions { get; set; }
    }
}
