/*
 * Holds one recent cashup batch: its reference, decimal total, user name and batch ID.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_GetRecentCashups_Result
    {
        public string ReferenceNumber { get; set; }
        public decimal BatchTotal { get; set; }
        public string KnownAs { get; set; }
        public long ReceiptBatchID { get; set; }
    }
}
