/*
 * Flat application row with exactly the same properties and types as Vw_ApplicationDetails, with
 * only LicenceCount placed later. A field added to one class does not appear in the other unless
 * it is added there too. Because the order differs, code that maps one row to the other has to
 * match fields by name.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;

    public class Vw_ApplicationDetails_InProgress
    {
        public long ApplicationDetailID { get; set; }
        public long? WorkflowInstanceID { get; set; }
        public string ApplicationNumber { get; set; }
        public string RequestType { get; set; }
        /// <summary>
        /// Nullable decimal, so null means no cost was set, and fractions are kept.
        /// </summary>
        public decimal? Cost { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string FirstNames { get; set; }
        public string TradeName { get; set; }
        public string Member { get; set; }
        public long? VerifiedMemberID { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public short SourceApplicationID { get; set; }
        /// <summary>
        /// Non-nullable flags default to false, so an unset flag and an explicit false cannot be
        /// told apart.
        /// </summary>
        public bool IsNewAssociationRequired { get; set; }
        public bool IsNewMemberRequired { get; set; }
        public bool IsNewRouteRequired { get; set; }
        public bool IsExceptionRequired { get; set; }
        public bool IsUpliftmentRequired { get; set; }
        public bool IsAdjustmentRequired { get; set; }
        public bool IsCancellationRequired { get; set; }
        public string GazetteNumber { get; set; }
        public long? GazetteDetailID { get; set; }
        /// <summary>
        /// Code reading this date must check HasValue before Value, because reading Value on null
        /// throws InvalidOperationException.
        /// </summary>
        public DateTime? MeetingDate { get; set; }
        public long? AdjudicationDetailID { get; set; }
        public short? PaymentTypeID { get; set; }
        public string AdjudicationDecision { get; set; }
        public string ApplicationDescription { get; set; }
        public bool IsRenewal { get; set; }
        public string AssociationName { get; set; }
        public string TaxNumber { get; set; }
        public string ProxyName { get; set; }
        public bool IsCancelled { get; set; }
        public short? AdjudicationDecisionID { get; set; }
        public string AdjudicationComment { get; set; }
        /// <summary>
        /// A bool? has three states, so a test such as AdjudicationException == true treats null as
        /// no exception.
        /// </summary>
        public bool? AdjudicationException { get; set; }
        public string TelCell { get; set; }
        public string TelPhone { get; set; }
        public long? RegionID { get; set; }
        public short? AdjudicationRegionID { get; set; }
        public string ExistingLicenceHolder { get; set; }
        /// <summary>
        /// Held as text, so it can carry any form of ID and is compared as a string.
        /// </summary>
        public string ExistingLicenceHolderID { get; set; }
        public string Region { get; set; }
        public string WorkflowStatus { get; set; }
        public bool IsAdjudicationBypassed { get; set; }
        public bool IsGazettingBypassed { get; set; }
        public bool IsAssessorApprovalRequired { get; set; }
        public bool IsSeniorManagerApprovalRequired { get; set; }
        public bool HasNewRoute { get; set; }
        public bool? IsAutoVerificationRequired { get; set; }
        public bool? IsLtpsConversion { get; set; }
        public string ProxyIDNumber { get; set; }
        /// <summary>
        /// AdjudicationCount is short?, so it may be null and tops out at 32767.
        /// </summary>
        public short? AdjudicationCount { get; set; }
        public string PhysicalAddress { get; set; }
        public string PhysicalAddressCode { get; set; }
        public string PostalAddress { get; set; }
        public string PostalAddressCode { get; set; }
        /// <summary>
        /// LicenceCount is a plain int, so it is 0 when not set and never null.
        /// </summary>
        public int LicenceCount { get; set; }
        public long? VerifiedAssociationID { get; set; }
        public bool IsGazettingRequired { get; set; }
        public bool IsInspectionRequired { get; set; }
        /// <summary>
        /// IsGazettingRequired, IsInspectionRequired and IsReferralRequired also appear on
        /// Vw_ApplicationDetails_Light with the same types.
        /// </summary>
        public bool IsReferralRequired { get; set; }
    }
}
