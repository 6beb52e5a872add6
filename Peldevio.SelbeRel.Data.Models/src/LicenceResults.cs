
/*
 * Six plain get/set row shapes for licence data, with no behaviour of their own. They are a full
 * licence search row, two rows carrying issue, expiry and notification-sent dates, a per-status
 * count summary, a short licence-plus-status row and a workflow document row. Nothing here
 * validates or links one row to another. Every Nullable property can come back empty, so callers
 * must check HasValue before reading Value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_LicenceSearch_Result
	{
		/// <summary>
		/// Int64, Int16 and Int32 are the same types as the long, short and int used by the other
		/// rows, so values move between these classes without conversion.
		/// </summary>
		public Int64 LicenceID { get; set; }
		public Int16 LicenceStatusID { get; set; }
		public Int64 MemberID { get; set; }
		/// <summary>
		/// Reading Value on an empty Nullable throws InvalidOperationException, so test HasValue
		/// first or use GetValueOrDefault.
		/// </summary>
		public Nullable<Int64> VehicleID { get; set; }
		public string NameOnLicence { get; set; }
		public string OperatingLicenceNumber { get; set; }
		public Int32 IssueNumber { get; set; }
		public string CertificateNumber { get; set; }
		public Nullable<System.DateTime> DateOfIssue { get; set; }
		public Nullable<System.DateTime> DateOfExpiry { get; set; }
		/// <summary>
		/// DateOfExpiry is nullable apart from this flag, so expiry logic must handle a null date
		/// whether Indefinite is true or false.
		/// </summary>
		public bool Indefinite { get; set; }
		public Nullable<System.DateTime> UpcomingExpiryNotificationSmsSentDate { get; set; }
		public Nullable<System.DateTime> ExpiredNotificationSmsSentDate { get; set; }
		public string Member { get; set; }
		public string LicenceStatus { get; set; }
		public string RegistrationNumber { get; set; }
		public string AssociationName { get; set; }
		public Nullable<System.DateTime> UpliftmentReminderSmsSentDate { get; set; }
		public Int64 ApplicationDetailID { get; set; }
		public string OriginalLTPSPermitNumber { get; set; }
		public string OriginalOLASNumber { get; set; }
		/// <summary>
		/// A nullable bool has three states; a test such as IsLatestIssue == true treats null the
		/// same as false.
		/// </summary>
		public Nullable<bool> IsLatestIssue { get; set; }
		public Nullable<Int64> ApplicationLicenceID { get; set; }
		public Nullable<Int16> LicenceVehicleTypeID { get; set; }
		public Nullable<Int16> LicenceCarryingCapacityID { get; set; }
		public Nullable<Int16> DivisionTypeID { get; set; }
		public Nullable<Int16> LicencingBoardID { get; set; }
		public Nullable<Int16> ProvinceID { get; set; }
	}

	//*************************************************************************
	public class Pr_LicencesOverdueUpliftmentsGet_Result
	{
		/// <summary>
		/// Much the same columns as the upcoming-expiry row, but VehicleID stays nullable here; do
		/// not merge the two classes without reconciling that and the differing date columns.
		/// </summary>
		public long LicenceID { get; set; }
		/// <summary>
		/// This ID is nullable and has no counterpart in the search row, which instead carries a
		/// non-nullable ApplicationDetailID.
		/// </summary>
		public Nullable<long> ApplicationRequestDetailID { get; set; }
		public short LicenceStatusID { get; set; }
		public long MemberID { get; set; }
		public Nullable<long> VehicleID { get; set; }
		/// <summary>
		/// ModeID is a plain short, so a row always holds a value, which is 0 if it was never
		/// assigned.
		/// </summary>
		public short ModeID { get; set; }
		public string NameOnLicence { get; set; }
		public string OperatingLicenceNumber { get; set; }
		public int IssueNumber { get; set; }
		public string CertificateNumber { get; set; }
		public Nullable<System.DateTime> DateOfIssue { get; set; }
		public Nullable<System.DateTime> DateOfExpiry { get; set; }
		public bool Indefinite { get; set; }
		public Nullable<System.DateTime> UpcomingExpiryNotificationSmsSentDate { get; set; }
		public Nullable<System.DateTime> ExpiredNotificationSmsSentDate { get; set; }
		public Nullable<System.DateTime> UpliftmentReminderSmsSentDate { get; set; }
	}

	//***************************************************************************
	public class Pr_LicenceStatusSummary_Result
	{
		/// <summary>
		/// One row per status. The three day-window totals are plain ints and only CurrentTotal is
		/// nullable, so summing across columns needs CurrentTotal ?? 0.
		/// </summary>
		public short LicenceStatusID { get; set; }
		public string Title { get; set; }
		public int C90DayTotal { get; set; }
		public int C60DayTotal { get; set; }
		public int C30DayTotal { get; set; }
		public Nullable<int> CurrentTotal { get; set; }

	}
	
	//***************************************************************************
	public class Pr_LicencesUpcomingExpiresGet_Result
	{
		public long LicenceID { get; set; }
		public Nullable<long> ApplicationRequestDetailID { get; set; }
		public short LicenceStatusID { get; set; }
		public long MemberID { get; set; }
		public long VehicleID { get; set; }
		public short ModeID { get; set; }
		public string NameOnLicence { get; set; }
		public string OperatingLicenceNumber { get; set; }
		public int IssueNumber { get; set; }
		public string CertificateNumber { get; set; }
		public Nullable<System.DateTime> DateOfIssue { get; set; }
		public Nullable<System.DateTime> DateOfExpiry { get; set; }
		public bool Indefinite { get; set; }
		public Nullable<System.DateTime> UpcomingExpiryNotificationSmsSentDate { get; set; }
		/// <summary>
		/// Each notice has both an SMS-sent date and a letter-generated date here, and all four are
		/// nullable; the overdue row has no letter dates.
		/// </summary>
		public Nullable<System.DateTime> UpcomingExpiryNotificationLetterGeneratedDate { get; set; }
		public Nullable<System.DateTime> ExpiredNotificationSmsSentDate { get; set; }
		public Nullable<System.DateTime> ExpiredNotificationLetterGeneratedDate { get; set; }
	}

	//***************************************************************************
	public class Pr_LicencesWithExceptionGet_Result
	{
		public long LicenceID { get; set; }
		public string OperatingLicenceNumber { get; set; }
		public Nullable<System.DateTime> DateOfIssue { get; set; }
		public Nullable<System.DateTime> DateOfExpiry { get; set; }
		/// <summary>
		/// Status is text rather than a status ID, so it cannot be matched to LicenceStatusID
		/// without a lookup.
		/// </summary>
		public string Status { get; set; }
	}

	//***************************************************************************
	public class Pr_LicenceWorkflowDocumentsGet_Result
	{
		public string Type { get; set; }
		/// <summary>
		/// EntityID is an int, while ItemID and the two document IDs are longs;
		/// Pr_PrintoutGetByToken_Result uses the same int/long pair.
		/// </summary>
		public int EntityID { get; set; }
		public long ItemID { get; set; }
		public long DocumentStoreLocationID { get; set; }
		public string Title { get; set; }
		public long DocumentID { get; set; }
	}
}
