
/*
 * Holds one receipt: its payment type, number, total, who created and last updated it and when, a
 * cancelled flag, two text payloads, and optional batch and application links.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***********************************************************************
	public class ReceiptDetail
	{
		public long ReceiptDetailID { get; set; }
        public short PaymentTypeID { get; set; }
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// TotalCost is a decimal, so 0.10 + 0.20 gives exactly 0.30 with no binary rounding error.
        /// </summary>
        public decimal TotalCost { get; set; }
        public long CreatedById { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedById { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool IsCancelled { get; set; }
        public string ApplicantData { get; set; }
        public string ReceiptItems { get; set; }
        public long? ReceiptBatchID { get; set; }
        public bool HasBulkVehicleApplications { get; set; }
        public long? ApplicationDetailID { get; set; }

        /// <summary>
        /// This is the PaymentType that PaymentTypeID refers to; being virtual lets Entity
        /// Framework proxies override it to load it on access.
        /// </summary>
        public virtual PaymentType PaymentType { get; set; }
    }
}
