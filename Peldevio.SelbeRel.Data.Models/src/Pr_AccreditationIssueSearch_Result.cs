/*
 * Row shape read from the Pr_AccreditationIssueSearch procedure, with one object per returned row.
 * It combines IDs, reference numbers and request type text with member contact and tax fields.
 */
using System;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_AccreditationIssueSearch_Result
    {
        public long AccreditationIssueDetailID { get; set; }
        public long ApplicationDetailID { get; set; }
        public long VerifiedAccreditationID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string LicenceReferenceNumber { get; set; }
        public string ApplicationReferenceNumber { get; set; }
        public string RequestType { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string ApplicationDescription { get; set; }
        public string CertificateNumber { get; set; }
        /// <summary>
        /// IsStillToBeAcquired is nullable, so a row may carry null here as well as true or false.
        /// </summary>
        public Nullable<bool> IsStillToBeAcquired { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public string MemberFullName { get; set; }
        public string MemberTaxReference { get; set; }
        public Nullable<long> MemberIDNumber { get; set; }
        public string MemberCell { get; set; }
        public string Association { get; set; }
    }
}
