/*
 * Keeps per-association counts of member and licence verifications, cancellations and cleanups,
 * plus whether association data was received. Associations refers to this summary, and
 * AssociationID ties it back to one association.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class AssociationCleanupSummary
    {
        public long AssociationID { get; set; }
        public bool AssociationDataReceived { get; set; }
        /// <summary>
        /// These counts are non-nullable ints and default to zero when unset, so zero cannot be
        /// told apart from never filled.
        /// </summary>
        public int AssociationDataMemberCount { get; set; }
        public int AssociationDataLicenceCount { get; set; }
        public int TotalMemberVerificationsInProgress { get; set; }
        public int TotalMembersVerified { get; set; }
        public int TotalMembersCancelled { get; set; }
        public int TotalLicenceVerificationsInProgress { get; set; }
        public int TotalLicencesVerified { get; set; }
        public int TotalLicencesCancelled { get; set; }
        /// <summary>
        /// The cleaned totals are nullable, unlike the other counts, so "not yet known" stays
        /// distinct from zero.
        /// </summary>
        public Nullable<int> TotalMembersCleaned { get; set; }
        public Nullable<int> TotalLicencesCleaned { get; set; }
        /// <summary>
        /// Left out of JSON: the association already holds this summary.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual Associations Association { get; set; }
    }
}
