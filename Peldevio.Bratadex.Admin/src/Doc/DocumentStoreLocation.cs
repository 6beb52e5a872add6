/*
 * Place where documents are kept, described by a store type, a connection string and
 * authentication settings, with audit stamps and a cancel flag.
 */
namespace Peldevio.Bratadex.Admin.Doc
{
    using System;
    using System.Collections.Generic;
    
    public partial class DocumentStoreLocation
    {
        public DocumentStoreLocation()
        {
            this.Documents = new HashSet<Document>();
        }
    
        public long DocumentStoreLocationID { get; set; }
        public short DocumentStoreTypeID { get; set; }
        public string Title { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Authentication is chosen by AuthTypeID, with the domain, user and password held
        /// alongside.
        /// </summary>
        public short AuthTypeID { get; set; }
        public string AuthDomain { get; set; }
        public string AuthUser { get; set; }
        public string AuthPassword { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Starts as an empty set. DocumentStoreType's reverse collection is internal, while this
        /// one is public.
        /// </summary>
        public virtual ICollection<Document> Documents { get; set; }
        public virtual DocumentStoreType DocumentStoreType { get; set; }
    }
}
