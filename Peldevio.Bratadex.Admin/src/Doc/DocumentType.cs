/*
 * Document type lookup that flags template types and cancelled rows. Its Documents set starts
 * empty when a new instance is created.
 */
namespace Peldevio.Bratadex.Admin.Doc
{
    using System.Collections.Generic;
    
    public partial class DocumentType
    {
        public DocumentType()
        {
            this.Documents = new HashSet<Document>();
        }
    
        public short DocumentTypeID { get; set; }
        public string Description { get; set; }
        public bool IsDocumentTemplate { get; set; }
        public bool IsCancelled { get; set; }
    
        public virtual ICollection<Document> Documents { get; set; }
    }
}
