/*
 * Lookup entity for a document verification status: a short ID, a title, a description and a
 * cancelled flag.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    public partial class DocumentVerificationStatu
    {
        public short DocumentVerificationStatusID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    }
}
