/*
 * Document record pointing at its type, MIME type and store location by key. Its set of stored
 * entries starts empty in the constructor.
 */
namespace Peldevio.Bratadex.Admin.Doc
{
    using System;
    using System.Collections.Generic;
    
    public partial class Document
    {
        public Document()
        {
            this.DocumentStores = new HashSet<DocumentStore>();
        }
    
        public long DocumentID { get; set; }
        public short DocumentTypeID { get; set; }
        public long DocumentStoreLocationID { get; set; }
        /// <summary>
        /// Internal, so EntityID is hidden from code outside this assembly while ItemID stays
        /// public.
        /// </summary>
        internal int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public short DocumentMimeTypeID { get; set; }
    
        internal virtual DocumentMimeType DocumentMimeType { get; set; }
        public virtual DocumentStoreLocation DocumentStoreLocation { get; set; }
        public virtual DocumentType DocumentType { get; set; }
        /// <summary>
        /// Internal like EntityID. Each DocumentStore entry carries its own Version, name, size and
        /// content.
        /// </summary>
        internal virtual ICollection<DocumentStore> DocumentStores { get; set; }
    }
}
