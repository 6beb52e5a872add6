/*
 * Entity class for a licence row. It holds key and ID columns, dates, flags and text numbers, with
 * virtual navigation properties to a status, a member, a vehicle, an accreditation and four child
 * collections. The constructor fills the collections, so a new licence can have items added at
 * once without null checks.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Licence
    {
        /// <summary>
        /// Each of the four collections starts as an empty HashSet, so a newly constructed licence
        /// never has a null collection.
        /// </summary>
        public Licence()
        {
            this.Routes = new HashSet<Route>();
            this.LicenceIssueDetails = new HashSet<LicenceIssueDetail>();
            this.LicenceServiceDetails = new HashSet<LicenceServiceDetail>();
            this.LicenceExceptions = new HashSet<LicenceException>();
        }

        public long LicenceID { get; set; }
        public long MemberID { get; set; }
        public Nullable<long> VehicleID { get; set; }
        public string NameOnLicence { get; set; }
        public string OperatingLicenceNumber { get; set; }
        public int IssueNumber { get; set; }
        public string CertificateNumber { get; set; }
        public long ApplicationDetailID { get; set; }
        public Nullable<System.DateTime> DateOfIssue { get; set; }
        public Nullable<System.DateTime> DateOfExpiry { get; set; }
        public bool Indefinite { get; set; }
        public short LicenceStatusID { get; set; }
        public Nullable<System.DateTime> UpcomingExpiryNotificationSmsSentDate { get; set; }
        public Nullable<System.DateTime> ExpiredNotificationSmsSentDate { get; set; }
        public Nullable<System.DateTime> UpliftmentReminderSmsSentDate { get; set; }
        public string OriginalLTPSPermitNumber { get; set; }
        public string OriginalOLASNumber { get; set; }
        /// <summary>
        /// IsLatestIssue is nullable, so code that reads it must treat null separately from false.
        /// </summary>
        public Nullable<bool> IsLatestIssue { get; set; }
        public Nullable<long> ApplicationLicenceID { get; set; }
        public Nullable<short> LicenceVehicleTypeID { get; set; }
        public Nullable<short> LicenceCarryingCapacityID { get; set; }
        public Nullable<short> DivisionTypeID { get; set; }
        public Nullable<short> LicencingBoardID { get; set; }
        public Nullable<short> ProvinceID { get; set; }
        public Nullable<long> AccreditationID { get; set; }

        public virtual LicenceStatus Status { get; set; }
        public virtual VerifiedMember Member { get; set; }
        public virtual Vehicle Vehicle { get; set; }
        /// <summary>
        /// Only Routes is skipped by JavaScriptSerializer, so the other three collections are
        /// written out. Their elements mark the Licence back-reference ScriptIgnore, which keeps
        /// the serializer from looping back into the licence.
        /// </summary>
        [ScriptIgnore()]
        public virtual ICollection<Route> Routes { get; set; }
        public virtual ICollection<LicenceIssueDetail> LicenceIssueDetails { get; set; }
        public virtual ICollection<LicenceServiceDetail> LicenceServiceDetails { get; set; }
        public virtual ICollection<LicenceException> LicenceExceptions { get; set; }
        public virtual Accreditation Accreditation { get; set; }
    }
}
