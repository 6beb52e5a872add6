/*
 * Row for one receipt: its number, decimal total cost, payment type, creation audit fields,
 * optional batch and application ids, and the association name.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;

    public class Vw_ReceiptDetails
    {
		public long ReceiptDetailID { get; set; }
		public string ReceiptNumber { get; set; }
		public decimal TotalCost { get; set; }
		public string PaymentType { get; set; }
		/// <summary>
		/// ApplicantData and ReceiptItems are plain strings, and this class does not parse or check
		/// their contents.
		/// </summary>
		public string ApplicantData { get; set; }
		public string ReceiptItems { get; set; }
		public DateTime CreatedDate { get; set; }
		public long CreatedById { get; set; }
		public long? ReceiptBatchID { get; set; }
		public string AssociationName { get; set; }
		public short PaymentTypeID { get; set; }
		public long? ApplicationDetailID { get; set; }
    }
}
