/*
 * MIME type lookup with an icon file name and a cancel flag. Its Documents set starts empty,
 * though Document's own link back here is internal.
 */
namespace Peldevio.Bratadex.Admin.Doc
{
    using System.Collections.Generic;
    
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
    
        public virtual ICollection<Document> Documents { get; set; }
    }
}
