/*
 * Describes one entry in a scan session: its entity, item, related field key, document type and
 * store location. These are the same fields Pr_ScanSessionCreateSingle takes.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    
    public partial class ScanSessionDocument
    {
        public long ScanSessionDocumentID { get; set; }
        public long ScanSessionID { get; set; }
        /// <summary>
        /// Nullable, so an entry can exist with no document linked yet.
        /// </summary>
        public Nullable<long> DocumentID { get; set; }
        public short DocumentTypeID { get; set; }
        public long DocumentStoreLocationID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string RelatedFieldKey { get; set; }
    
        public virtual DocumentType DocumentType { get; set; }
        public virtual ScanSession ScanSession { get; set; }
    }
}
