/*
 * Holds one user together with a decimal outstanding cashup amount.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_GetCashupUsers_Result
    {
        public string KnownAs { get; set; }
        public long UserID { get; set; }
        public decimal OutstandingCashupAmount { get; set; }
    }
}
