/*
 * Result row carrying one string, ScanToken, from a stored procedure call.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    public partial class Pr_ScanSessionCreateSingle_Result
    {
        public string ScanToken { get; set; }
    }
}
