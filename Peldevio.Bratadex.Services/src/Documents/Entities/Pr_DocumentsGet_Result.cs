/*
 * Holds one row from Pr_DocumentsGet. Its fields are exactly the fourteen scalar columns of
 * Document, with no navigation properties, so any related type, location or user data has to be
 * loaded separately.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    using System;
    
    public partial class Pr_DocumentsGet_Result
    {
        public long DocumentID { get; set; }
        public short DocumentTypeID { get; set; }
        public long DocumentStoreLocationID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public short DocumentMimeTypeID { get; set; }
        public short DocumentVerificationStatusID { get; set; }
    }
}
