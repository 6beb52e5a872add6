/*
 * Application row combined with receipt and vehicle details: receipt number, payment type, licence
 * count, and chassis, engine and registration numbers.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_ApplicationDetails_Receipts
    {
        public long ApplicationDetailID { get; set; }
        public long? WorkflowInstanceID { get; set; }
        public string ApplicationNumber { get; set; }
        public string RequestType { get; set; }
        /// <summary>
        /// Cost is an int here, so it has no fractional part and is never null, unlike the decimal?
        /// Cost on Vw_ApplicationDetails.
        /// </summary>
        public int Cost { get; set; }
        public string Member { get; set; }
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// ReceiptDetailID is a string, while Vw_ReceiptDetails declares the same name as long, so
        /// matching the two needs a conversion.
        /// </summary>
        public string ReceiptDetailID { get; set; }
        public short? PaymentTypeID { get; set; }
        public int LicenceCount { get; set; }
        public string ChassisNumber { get; set; }
        public string EngineNumber { get; set; }
        public string VehicleRegNumber { get; set; }
        public bool IsCancelled { get; set; }
        public string ApplicationDescription { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public short? AdjudicationCount { get; set; }
    }
}
