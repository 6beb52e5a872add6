/*
 * Holds one association row from a search. It carries the status, mode, type, region, names,
 * addresses, contact numbers and member count in plain properties. The ID types are mixed, so
 * conversions must match them. AssociationID and RegionID are long, the status and type IDs are
 * short, and AssociationModeID is int.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_AssociationSearch_Result
    {
        public long AssociationID { get; set; }
        public string ReferenceNumber { get; set; }
        public short AssociationStatusID { get; set; }
        /// <summary>
        /// int here, unlike the short status and type IDs beside it.
        /// </summary>
        public int AssociationModeID { get; set; }
        public short AssociationTypeID { get; set; }
        public long RegionID { get; set; }
        public string AssociationName { get; set; }
        public string AssociationNameAbbrev { get; set; }
        public string RegistrationNumber { get; set; }
        public string PostalAddress { get; set; }
        public string PostalAddressCode { get; set; }
        public string PhysicalAddress { get; set; }
        public string PhysicalAddressCode { get; set; }
        /// <summary>
        /// Plain bool that defaults to false, so an unset row reads as the postal address not being
        /// the domicilium.
        /// </summary>
        public bool PostalAddressIsDomicilium { get; set; }
        public string BusRegNumber { get; set; }
        public string TaxNumber { get; set; }
        public string TelNumber { get; set; }
        public string FaxNumber { get; set; }
        public string CellNumber { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;: a null count differs from zero members.
        /// </summary>
        public Nullable<int> ActiveMemberCount { get; set; }
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
        public Nullable<long> PeldevioID { get; set; }
        /// <summary>
        /// Region text is kept alongside the numeric RegionID, and each is only what the row
        /// supplies.
        /// </summary>
        public string Region { get; set; }
    }
}
