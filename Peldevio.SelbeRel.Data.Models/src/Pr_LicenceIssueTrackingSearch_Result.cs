/*
 * Holds one licence issue tracking search row. It carries the 30, 60 and 90 day letter reminders,
 * the licence and certificate numbers, and the issue, workflow and vehicle IDs. It also holds the
 * application, member, association, vehicle and task values, the extension and the licence status.
 * Unlike the extend result it has no SMS fields. Vehicle text appears under two registration
 * properties, VehicleRegNumber and VehicleRegistrationNumber, which are separate values.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceIssueTrackingSearch_Result
    {
        /// <summary>
        /// Each reminder group keeps a date, a letter-sent flag and a letter date, all nullable and
        /// set independently.
        /// </summary>
        public Nullable<System.DateTime> IssuingExpiryDate_30Days { get; set; }
        public Nullable<bool> IssuingExpiryDate_30DaysIsLetterSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_30DaysIsLetterSentDate { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_60Days { get; set; }
        public Nullable<bool> IssuingExpiryDate_60DaysIsLetterSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_60DaysIsLetterSentDate { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_90Days { get; set; }
        public Nullable<bool> IssuingExpiryDate_90DaysIsLetterSent { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDate_90DaysIsLetterSentDate { get; set; }
        public long ApplicationRequestDetailID { get; set; }
        public string OperatingLicenceNumber { get; set; }
        public string CertificateNumber { get; set; }
        public Nullable<System.DateTime> DateOfIssue { get; set; }
        public long LicenceIssueDetailID { get; set; }
        /// <summary>
        /// Non-nullable long, while VerifiedVehicleID just below is nullable, so a row always
        /// carries a licence ID but may lack a vehicle.
        /// </summary>
        public long VerifiedLicenceID { get; set; }
        public Nullable<long> VerifiedVehicleID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string LicenceReferenceNumber { get; set; }
        public string ApplicationReferenceNumber { get; set; }
        public string RequestType { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string VehicleRegNumber { get; set; }
        public string ApplicationDescription { get; set; }
        /// <summary>
        /// Plain bool that defaults to false when unset.
        /// </summary>
        public bool IsStillToBeAcquired { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public string MemberFullName { get; set; }
        public string MemberTaxReference { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt; here, while the ID number fields in the other results are strings.
        /// </summary>
        public Nullable<long> MemberIDNumber { get; set; }
        public string MemberCell { get; set; }
        public string Association { get; set; }
        public string VehicleVIN { get; set; }
        public string VehicleEngineNumber { get; set; }
        public string VehicleRegistrationNumber { get; set; }
        public string VehicleMake { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; capacities here, while the awaiting-receipts result uses
        /// Nullable&lt;short&gt; for the same kind of value.
        /// </summary>
        public Nullable<int> VehicleSeatedCapacity { get; set; }
        public string Task { get; set; }
        /// <summary>
        /// InstanceStep is a non-nullable double and TaskStep a nullable double; a null TaskStep
        /// means no task value is present, and comparing steps for equality can be affected by
        /// rounding.
        /// </summary>
        public double InstanceStep { get; set; }
        public Nullable<double> TaskStep { get; set; }
        public Nullable<long> WorkflowInstanceTaskID { get; set; }
        /// <summary>
        /// Extension flag and date are nullable, matching the extend result.
        /// </summary>
        public Nullable<bool> IssuingExpiryDateIsExtended { get; set; }
        public Nullable<System.DateTime> IssuingExpiryDateExtendedDate { get; set; }
        /// <summary>
        /// Non-nullable short that defaults to 0 when unset.
        /// </summary>
        public short LicenceStatusID { get; set; }
        public Nullable<int> VehicleStandingCapacity { get; set; }
    }
}
