/*
 * Holds one row of an application awaiting receipt. It carries applicant, vehicle, adjudication,
 * region, workflow and address values in plain get/set properties with no logic. Many flags are
 * non-nullable bool and default to false when unset. A few are Nullable<bool>, and there null is a
 * third state distinct from false. Code that copies between this class and the smaller application
 * results must match the differing types: VehicleCount is int here but Nullable<int> in the
 * adjudication result.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationDetailsAwaitingReceipts_Result
    {
        public long ApplicationRequestDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ApplicationNumber { get; set; }
        public string RequestType { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string FirstNames { get; set; }
        public string TradeName { get; set; }
        public string Member { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt;: null means the row has no verified member ID, so callers test
        /// HasValue before looking up the member.
        /// </summary>
        public Nullable<long> VerifiedMemberID { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public short SourceApplicationID { get; set; }
        /// <summary>
        /// This flag and the six flags that follow are plain bools, so an unset value reads as
        /// false rather than unknown.
        /// </summary>
        public bool IsNewAssociationRequired { get; set; }
        public bool IsNewMemberRequired { get; set; }
        public bool IsNewRouteRequired { get; set; }
        public bool IsExceptionRequired { get; set; }
        public bool IsUpliftmentRequired { get; set; }
        public bool IsAdjustmentRequired { get; set; }
        public bool IsCancellationRequired { get; set; }
        public string GazetteNumber { get; set; }
        public Nullable<long> GazetteDetailID { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt;; a null meeting date must be handled before formatting or
        /// comparing dates.
        /// </summary>
        public Nullable<System.DateTime> MeetingDate { get; set; }
        public Nullable<long> AdjudicationDetailID { get; set; }
        public Nullable<short> PaymentTypeID { get; set; }
        /// <summary>
        /// A plain int that defaults to 0 when unset, so 0 cannot be told apart from a missing
        /// count.
        /// </summary>
        public int VehicleCount { get; set; }
        public string ChassisNumber { get; set; }
        public string EngineNumber { get; set; }
        public string VehicleRegNumber { get; set; }
        /// <summary>
        /// SeatedCapacity and StandingCapacity are Nullable&lt;short&gt;, so each holds at most
        /// 32767; adding the two as short values needs a widening cast.
        /// </summary>
        public Nullable<short> SeatedCapacity { get; set; }
        public string VehicleMake { get; set; }
        public string AdjudicationDecision { get; set; }
        public string ApplicationDescription { get; set; }
        public bool IsRenewal { get; set; }
        public string AssociationName { get; set; }
        public Nullable<short> ModeID { get; set; }
        public string TaxNumber { get; set; }
        public Nullable<long> PrecheckDetailID { get; set; }
        public bool IsStillToBeAcquired { get; set; }
        public string ProxyName { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// AdjudicationDecisionID is a Nullable&lt;short&gt; code kept next to the
        /// AdjudicationDecision text; either one can be empty independently of the other.
        /// </summary>
        public Nullable<short> AdjudicationDecisionID { get; set; }
        public string AdjudicationComment { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; with three states (true, false, null); a check such as == true
        /// treats null the same as false.
        /// </summary>
        public Nullable<bool> AdjudicationException { get; set; }
        public string TelCell { get; set; }
        public string TelPhone { get; set; }
        /// <summary>
        /// RegionID is a Nullable&lt;long&gt; but AdjudicationRegionID is a Nullable&lt;short&gt;,
        /// so assigning one to the other needs a cast, and a narrowing cast of a large RegionID
        /// overflows.
        /// </summary>
        public Nullable<long> RegionID { get; set; }
        public Nullable<short> AdjudicationRegionID { get; set; }
        public string ExistingLicenceHolder { get; set; }
        public string ExistingLicenceHolderID { get; set; }
        public string Region { get; set; }
        public string ExistingVehicleChassisNumber { get; set; }
        public string ExistingVehicleRegNumber { get; set; }
        public string WorkflowStatus { get; set; }
        public bool IsAdjudicationBypassed { get; set; }
        public bool IsGazettingBypassed { get; set; }
        public bool IsAssessorApprovalRequired { get; set; }
        public bool IsSeniorManagerApprovalRequired { get; set; }
        public bool HasNewRoute { get; set; }
        public string ExistingLicenceNumber { get; set; }
        /// <summary>
        /// Both of these are Nullable&lt;bool&gt;, unlike the plain bool flags above;
        /// GetValueOrDefault() maps null to false.
        /// </summary>
        public Nullable<bool> IsAutoVerificationRequired { get; set; }
        public Nullable<bool> IsLtpsConversion { get; set; }
        public string ProxyIDNumber { get; set; }
        public Nullable<short> StandingCapacity { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt;: a null count differs from a count of zero.
        /// </summary>
        public Nullable<short> AdjudicationCount { get; set; }
        public string PhysicalAddress { get; set; }
        public string PhysicalAddressCode { get; set; }
        public string PostalAddress { get; set; }
        public string PostalAddressCode { get; set; }
        /// <summary>
        /// TotalCost sits beside Cost and both are Nullable&lt;decimal&gt;; neither is computed
        /// here, so each is only what the row supplies.
        /// </summary>
        public Nullable<decimal> TotalCost { get; set; }
    }
}
