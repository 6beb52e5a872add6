/*
 * Row shape read from the Pr_AccreditationSearch procedure, with one object per row. It carries
 * the member and status as plain text next to their IDs.
 */
using System;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_AccreditationSearch_Result
    {
        public long AccreditationID { get; set; }
        public long ApplicationDetailID { get; set; }
        public short AccreditationStatusID { get; set; }
        public long MemberID { get; set; }
        public string NameOnAccreditation { get; set; }
        public string AccreditationNumber { get; set; }
        public int IssueNumber { get; set; }
        public string CertificateNumber { get; set; }
        public Nullable<System.DateTime> DateOfIssue { get; set; }
        public Nullable<System.DateTime> DateOfExpiry { get; set; }
        public Nullable<System.DateTime> UpcomingExpiryNotificationSmsSentDate { get; set; }
        public Nullable<System.DateTime> ExpiredNotificationSmsSentDate { get; set; }
        public int NumberOfLicencesAllowed { get; set; }
        public string Member { get; set; }
        public string AccreditationStatus { get; set; }
        /// <summary>
        /// The formatted dates arrive as separate strings, and nothing in this class keeps them in
        /// step with DateOfIssue and DateOfExpiry.
        /// </summary>
        public string DateOfIssueFormatted { get; set; }
        public string DateOfExpiryFormatted { get; set; }
    }
}
