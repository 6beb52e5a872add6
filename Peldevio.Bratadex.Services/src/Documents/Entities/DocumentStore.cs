/*
 * Holds stored content for a document. The raw bytes sit in ContentBLOB, next to a version number,
 * MIME type, size, name and extension, and one document can own several such rows.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    
    public partial class DocumentStore
    {
        public long DocumentStoreID { get; set; }
        public long DocumentID { get; set; }
        public short Version { get; set; }
        public byte[] ContentBLOB { get; set; }
        public string MimeType { get; set; }
        public long Size { get; set; }
        public string Name { get; set; }
        public string Ext { get; set; }
    
        public virtual Document Document { get; set; }
    }
}
