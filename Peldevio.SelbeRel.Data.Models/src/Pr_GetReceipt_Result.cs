/*
 * Holds one receipt row: the number, applicant and application text, the items, the payment type,
 * the cost and a cancellation marker.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_GetReceipt_Result
    {
        public string ReceiptNumber { get; set; }
        public string ApplicantData { get; set; }
        public string ReferenceNumber { get; set; }
        public string ApplicationType { get; set; }
        public string ReceiptItems { get; set; }
        public long ReceiptDetailID { get; set; }
        public string PaymentType { get; set; }
        public decimal ReceiptCost { get; set; }
        /// <summary>
        /// IsCancelled is a string here, not a bool, so callers compare its text rather than
        /// testing a flag.
        /// </summary>
        public string IsCancelled { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt;, so a receipt row may carry no application request detail.
        /// </summary>
        public Nullable<long> ApplicationRequestDetailID { get; set; }
    }
}
