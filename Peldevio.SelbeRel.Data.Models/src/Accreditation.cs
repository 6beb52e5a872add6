/*
 * Holds one accreditation: its numbers, issue and expiry dates, SMS notification dates and licence
 * allowance. It links to its status, its member and its licences. Only the licence collection is
 * hidden from JavaScriptSerializer, so serializing an accreditation still writes out its status
 * and member.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Accreditation
    {
        public Accreditation()
        {
            // The set starts empty, so Licences is never null on a new object and callers can add
            // to it at once. Because it is a HashSet, adding the same Licence instance twice keeps
            // it once.
            this.Licences = new HashSet<Licence>();
        }
    
        /// <summary>
        /// Key of the accreditation; the other IDs here refer to the application, the status, the
        /// member and the province.
        /// </summary>
        public long AccreditationID { get; set; }
        public long ApplicationDetailID { get; set; }
        public short AccreditationStatusID { get; set; }
        public long MemberID { get; set; }
        public string NameOnAccreditation { get; set; }
        public string AccreditationNumber { get; set; }
        public int IssueNumber { get; set; }
        public string CertificateNumber { get; set; }
        public Nullable<System.DateTime> DateOfIssue { get; set; }
        /// <summary>
        /// Both dates are nullable, so an accreditation can exist before it is issued or given an
        /// expiry.
        /// </summary>
        public Nullable<System.DateTime> DateOfExpiry { get; set; }
        /// <summary>
        /// The two SMS dates are nullable and independent, so a record may have either, both or
        /// neither set.
        /// </summary>
        public Nullable<System.DateTime> UpcomingExpiryNotificationSmsSentDate { get; set; }
        public Nullable<System.DateTime> ExpiredNotificationSmsSentDate { get; set; }
        public int NumberOfLicencesAllowed { get; set; }
        public Nullable<short> ProvinceID { get; set; }
    
        public virtual AccreditationStatu AccreditationStatu { get; set; }
        public virtual VerifiedMember Member { get; set; }
        /// <summary>
        /// ScriptIgnore makes JavaScriptSerializer skip the licences, so serializing an
        /// accreditation does not pull in its whole licence set.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Licence> Licences { get; set; }
    }
}
