/*
 * Row holding a blocked licence number and reason, with a nullable creator ID and creation date.
 */
using System;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_ApplicationBlockedLicencesGet_Result
    {
        public string OperatingLicenceNumber { get; set; }
        public string Reason { get; set; }
        public long? CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
