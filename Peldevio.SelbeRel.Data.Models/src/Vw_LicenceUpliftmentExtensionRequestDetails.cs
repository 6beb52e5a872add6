/*
 * Row for one licence upliftment extension request: its id, licence id, workflow instance and
 * status ids, reference number, certificate number and member details.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_LicenceUpliftmentExtensionRequestDetails
    {
        public long LicenceUpliftmentExtensionRequestDetailID { get; set; }
        public long VerifiedLicenceID { get; set; }
        public long? WorkflowInstanceID { get; set; }
        public string LicenceUpliftmentReferenceNumber { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string CertificateNumber { get; set; }
        public string MemberFullName { get; set; }
        public string MemberTaxReference { get; set; }
        /// <summary>
        /// MemberIDNumber is text here, while the same-named field on Vw_LicenceIssueDetails is
        /// long?.
        /// </summary>
        public string MemberIDNumber { get; set; }
        public string MemberCell { get; set; }
        /// <summary>
        /// Nullable short, so code must allow for a request with no workflow status id.
        /// </summary>
        public short? WorkflowInstanceStatusID { get; set; }
    }
}
