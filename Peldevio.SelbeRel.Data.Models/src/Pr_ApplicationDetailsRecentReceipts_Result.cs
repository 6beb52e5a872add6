/*
 * Holds one recently receipted application row in plain properties with no logic: the cost, the
 * applicant names and the receipt number.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationDetailsRecentReceipts_Result
    {
        public long ApplicationRequestDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ApplicationNumber { get; set; }
        public string RequestType { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string FirstNames { get; set; }
        public string TradeName { get; set; }
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// Non-nullable decimal, unlike Cost above, so an unset TotalCost reads as 0m rather than
        /// null.
        /// </summary>
        public decimal TotalCost { get; set; }
    }
}
