/*
 * Row shapes for purification screens as plain property bags. They cover pending exceptions and
 * prechecks and workflows in progress, member data by ID number, applications with a workflow
 * status and licence number, route checks, duplicates and counts, and the modes, routes and
 * service types of an application or a licence. There is no behaviour; callers must handle every
 * Nullable property before use. Several classes repeat the same property set, so a change to one
 * shape does not reach the others.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_PurificationExceptionsPending_Result
	{
		/// <summary>
		/// The pending-exceptions, pending-prechecks and in-progress classes have these same
		/// fourteen properties with the same names and types. One cannot stand in for another
		/// without copying each property.
		/// </summary>
		public long PurificationDetailID { get; set; }
		public short PurificationDetailStatusID { get; set; }
		public string Status { get; set; }
		/// <summary>
		/// WorkflowID, ItemID and ApplicationRequestTypeID are ints here, while ItemID is a long in
		/// the printout and workflow-document rows; a cast from there overflows above int.MaxValue
		/// (2147483647).
		/// </summary>
		public int WorkflowID { get; set; }
		public int ItemID { get; set; }
		public int ApplicationRequestTypeID { get; set; }
		public Nullable<short> SourceApplicationID { get; set; }
		public Nullable<long> PreCheckDetailID { get; set; }
		public string ApplicantName { get; set; }
		public string IDNumber { get; set; }
		public string VehicleRegistrationNumber { get; set; }
		public Nullable<long> ApplicationRequestDetailID { get; set; }
		public string Comments { get; set; }
		public long PeldevioID { get; set; }
	}

	//***************************************************************************
	public class Pr_PurificationPrechecksPending_Result
	{
		/// <summary>
		/// The same fourteen properties and types as the exceptions-pending row above.
		/// </summary>
		public long PurificationDetailID { get; set; }
		public short PurificationDetailStatusID { get; set; }
		public string Status { get; set; }
		public int WorkflowID { get; set; }
		public int ItemID { get; set; }
		public int ApplicationRequestTypeID { get; set; }
		public Nullable<short> SourceApplicationID { get; set; }
		public Nullable<long> PreCheckDetailID { get; set; }
		public string ApplicantName { get; set; }
		public string IDNumber { get; set; }
		public string VehicleRegistrationNumber { get; set; }
		public Nullable<long> ApplicationRequestDetailID { get; set; }
		public string Comments { get; set; }
		public long PeldevioID { get; set; }
	}

	//***************************************************************************
	public class Pr_PurificationWorkflowsInProgress_Result
	{
		/// <summary>
		/// The same fourteen properties and types again; changing one of the three classes leaves
		/// the other two unchanged.
		/// </summary>
		public long PurificationDetailID { get; set; }
		public short PurificationDetailStatusID { get; set; }
		public string Status { get; set; }
		public int WorkflowID { get; set; }
		public int ItemID { get; set; }
		public int ApplicationRequestTypeID { get; set; }
		public Nullable<short> SourceApplicationID { get; set; }
		public Nullable<long> PreCheckDetailID { get; set; }
		public string ApplicantName { get; set; }
		public string IDNumber { get; set; }
		public string VehicleRegistrationNumber { get; set; }
		public Nullable<long> ApplicationRequestDetailID { get; set; }
		public string Comments { get; set; }
		public long PeldevioID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_FindMember_Result
	{
		/// <summary>
		/// Every property here is a string except BusinessTypeID, including
		/// RecordsThatWillBeAffectedByUpdate, which is text rather than a count or a list.
		/// </summary>
		public string IDNumber { get; set; }
		public string MemberDataSource { get; set; }
		public string RecordsThatWillBeAffectedByUpdate { get; set; }
		public string SurnameOrCompanyName { get; set; }
		public string FirstNames { get; set; }
		public string PostalAddress { get; set; }
		public string PostalAddressCode { get; set; }
		public string PhysicalAddress { get; set; }
		public string PhysicalAddressCode { get; set; }
		public string TelPhone { get; set; }
		public string TelCell { get; set; }
		public string TelFax { get; set; }
		public string Email { get; set; }
		public string SARSIncomeTaxNumber { get; set; }
		public string SARSReasonIfNoTaxNumber { get; set; }
		public string TradeName { get; set; }
		public Nullable<long> BusinessTypeID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_GetAppsWithMissingOrginatingLicences_Result
	{
		public string ReferenceNumber { get; set; }
		public string WorkflowStatus { get; set; }
		public string IDNumberOrBusinessRegistrationNo { get; set; }
		public string LegitimateOlNumber { get; set; }
		/// <summary>
		/// DateCreated is a non-nullable DateTime, so every row carries a value, DateTime.MinValue
		/// if it was never set.
		/// </summary>
		public System.DateTime DateCreated { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_GetUserDataOnIdSearch_Result
	{
		/// <summary>
		/// All four values are strings, so any branching on OldorNew is a string comparison, and ==
		/// is case-sensitive.
		/// </summary>
		public string OldorNew { get; set; }
		public string Source { get; set; }
		public string Reference { get; set; }
		public string Description { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_LicencesLinkedToActiveOLASGet_Result
	{
		/// <summary>
		/// Two licence-number strings per row; as reference types, either may still be null.
		/// </summary>
		public string LegitimateOl { get; set; }
		public string OlasOL { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteAwaitingRouteDescriptionChecks_Result
	{
		/// <summary>
		/// RouteID and RouteTypeID are the only non-nullable values; LinkedToLicenses is a string
		/// here, while Pr_RouteSearch_Result reports linkage as an int.
		/// </summary>
		public long RouteID { get; set; }
		public string RouteName { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public Nullable<long> OriginPlaceID { get; set; }
		public Nullable<long> DestinationPlaceID { get; set; }
		public string Description { get; set; }
		public string LinkedToLicenses { get; set; }

		public short RouteTypeID { get; set; }

		public Nullable<long> TimeTableDocumentID { get; set; }

		public Nullable<long> FareScheduleDocumentID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteCounts_Result
	{
		/// <summary>
		/// Five counts in one row, each a nullable long; summing them needs ?? 0, because in C#
		/// null + 5 yields null.
		/// </summary>
		public Nullable<long> AwaitingRouteDescriptionCheckCount { get; set; }
		public Nullable<long> DuplicateNationalRouteNumbersCount { get; set; }
		public Nullable<long> DuplicateBoardRouteNumbersCount { get; set; }
		public Nullable<long> DuplicatePlacesCount { get; set; }
		public Nullable<long> PotentialOleasDescriptionChangeCount { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteDuplicateBoardRouteNumberDetails_Result
	{
		/// <summary>
		/// The same six properties as the national-number details row below, so the two detail
		/// classes differ only by name.
		/// </summary>
		public long RouteID { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public string RouteName { get; set; }
		public string Description { get; set; }
		public Nullable<double> RouteLength { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteDuplicateBoardRouteNumbers_Result
	{
		/// <summary>
		/// Holds only a board route number string; the details class above pairs that number with
		/// RouteID and the route text.
		/// </summary>
		public string BoardRouteNumber { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteDuplicateNationalRouteNumberDetails_Result
	{
		public long RouteID { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public string RouteName { get; set; }
		public string Description { get; set; }
		public Nullable<double> RouteLength { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteDuplicateNationalRouteNumbers_Result
	{
		/// <summary>
		/// Holds only a national route number string; the national details class pairs it with
		/// RouteID.
		/// </summary>
		public string NationalRouteNumber { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RouteDuplicatePlaces_Result
	{
		public string Description { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_RoutesWithPotentialChangesFromOLAS_Result
	{
		/// <summary>
		/// Repeats the route-check fields and adds three Olas-prefixed strings; OlasRouteXml is
		/// plain text that nothing here parses.
		/// </summary>
		public long RouteID { get; set; }
		public string RouteName { get; set; }
		public Nullable<long> OriginPlaceID { get; set; }
		public Nullable<long> DestinationPlaceID { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public string Description { get; set; }
		public string LinkedToLicenses { get; set; }
		public string OlasDescription { get; set; }
		public string OlasRouteName { get; set; }
		public string OlasRouteXml { get; set; }
		public short RouteTypeID { get; set; }
		public Nullable<long> TimeTableDocumentID { get; set; }
		public Nullable<long> FareScheduleDocumentID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_SearchApplicationMode_Result
	{
		/// <summary>
		/// ModeID is nullable here but a plain short in the licence mode row, so copying from an
		/// application to a licence needs a rule for null.
		/// </summary>
		public long ApplicationRequestDetailID { get; set; }
		public Nullable<short> ModeID { get; set; }
		public string ModeDescription { get; set; }
		public string LongDistanceReason { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_SearchApplicationRoutes_Result
	{
		/// <summary>
		/// Only the two detail IDs and ApplicationRouteDetailStatusID are non-nullable; the
		/// verified route, new-route request, length, documents, route number and change type may
		/// all be null.
		/// </summary>
		public long ApplicationRouteDetailID { get; set; }
		public long ApplicationRequestDetailID { get; set; }
		public short ApplicationRouteDetailStatusID { get; set; }
		public Nullable<long> VerifiedRouteID { get; set; }
		public Nullable<long> NewRouteRequestDetailID { get; set; }
		public string RouteOrigin { get; set; }
		public string RouteDestination { get; set; }
		public string RouteDescription { get; set; }
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public Nullable<double> RouteLength { get; set; }
		public Nullable<long> TimeTableDocumentID { get; set; }
		public Nullable<long> FareScheduleDocumentID { get; set; }
		/// <summary>
		/// RouteNumber is a nullable short, unlike the two string route numbers, so it cannot
		/// exceed 32767.
		/// </summary>
		public Nullable<short> RouteNumber { get; set; }
		public Nullable<short> RouteChangeTypeID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_SearchApplicationServiceTypes_Result
	{
		public long ApplicationServiceDetailID { get; set; }
		public long ApplicationRequestDetailID { get; set; }
		/// <summary>
		/// ServiceTypeID is nullable for applications but a plain short in the licence service-type
		/// row.
		/// </summary>
		public Nullable<short> ServiceTypeID { get; set; }
		public string ServiceTypeDescription { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_SearchLicenceMode_Result
	{
		public long LicenceID { get; set; }
		public short ModeID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_SearchLicenceRoutes_Result
	{
		/// <summary>
		/// The row has no RouteID, so matching it back to a route has to go by the two route-number
		/// strings.
		/// </summary>
		public string NationalRouteNumber { get; set; }
		public string BoardRouteNumber { get; set; }
		public long licenceID { get; set; }
	}

	//***************************************************************************
	public class Pr_Purification_SearchLicenceServiceTypes_Result
	{
		public long LicenceServiceDetailID { get; set; }
		public long LicenceID { get; set; }
		public short ServiceTypeID { get; set; }
		public string ServiceTypeDescription { get; set; }
	}
}
