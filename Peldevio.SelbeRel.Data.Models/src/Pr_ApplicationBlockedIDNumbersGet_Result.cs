/*
 * Row holding a blocked ID number and its reason as text. Every non-string column is nullable,
 * including the cancellation flag.
 */
using System;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_ApplicationBlockedIDNumbersGet_Result
    {
        public string IDNumber { get; set; }
        public string Reason { get; set; }       
        public long? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool? IsCancelled { get; set; }
        public long? CancelledbyID { get; set; }
    }
}
