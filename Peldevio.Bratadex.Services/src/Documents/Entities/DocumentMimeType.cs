/*
 * Maps a MIME type row, with an icon file name and a cancel flag, to the documents that use it.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Script.Serialization;
    
    public partial class DocumentMimeType
    {
        public DocumentMimeType()
        {
            this.Documents = new HashSet<Document>();
        }
    
        public short DocumentMimeTypeID { get; set; }
        public string MimeType { get; set; }
        public string IconFileName { get; set; }
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Skipped in JSON, since each Document serializes its DocumentMimeType and would lead back
        /// here.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<Document> Documents { get; set; }
    }
}
