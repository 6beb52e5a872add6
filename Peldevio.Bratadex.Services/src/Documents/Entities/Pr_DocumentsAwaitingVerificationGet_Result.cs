/*
 * Holds one row from Pr_DocumentsAwaitingVerificationGet: a document ID, type ID and description.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    public partial class Pr_DocumentsAwaitingVerificationGet_Result
    {
        public long DocumentID { get; set; }
        public short DocumentTypeID { get; set; }
        public string Description { get; set; }
    }
}
