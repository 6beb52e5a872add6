/*
 * Maps a place where documents are stored. It holds a store type, a connection string,
 * authentication settings, audit fields and a cancel flag, and links to its auth type, store type,
 * users and documents.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Script.Serialization;
    
    public partial class DocumentStoreLocation
    {
        public DocumentStoreLocation()
        {
            this.Documents = new HashSet<Document>();
        }
    
        public long DocumentStoreLocationID { get; set; }
        public short DocumentStoreTypeID { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// The connection, credential and audit fields are all skipped by JSON output. A serialized
        /// location shows only its ID, store type ID, title, cancel flag, auth type and user links.
        /// </summary>
        [ScriptIgnore]
        public string ConnectionString { get; set; }

        [ScriptIgnore]
        public short AuthTypeID { get; set; }

        [ScriptIgnore]
        public string AuthDomain { get; set; }

        [ScriptIgnore]
        public string AuthUser { get; set; }

        [ScriptIgnore]
        public string AuthPassword { get; set; }

        [ScriptIgnore]
        public long CreatedByID { get; set; }

        [ScriptIgnore]
        public System.DateTime CreatedDate { get; set; }

        [ScriptIgnore]
        public long UpdatedByID { get; set; }

        [ScriptIgnore]
        public System.DateTime UpdatedDate { get; set; }

        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Serialized, while AuthType skips its own location collection, so this link doesn't loop.
        /// </summary>
        public virtual AuthType AuthType { get; set; }

        [ScriptIgnore]
        public virtual DocumentStoreType DocumentStoreType { get; set; }

        public virtual DocumentsUser UserCreatedBy { get; set; }

        public virtual DocumentsUser UserUpdatedBy { get; set; }

        /// <summary>
        /// Skipped, because each Document serializes its DocumentStoreLocation and would point back
        /// here.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<Document> Documents { get; set; }
    }
}
