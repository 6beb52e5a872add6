
/*
 * Carries one member search row as a flat property bag: names, ID type and number, addresses,
 * phone and email, status, two document IDs and three source IDs. Only MemberID and MemberStatusID
 * are non-nullable numbers; every other number may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
	//***************************************************************************
	public class Pr_MemberSearch_Result
	{
		public long MemberID { get; set; }
		public string ReferenceNumber { get; set; }
		/// <summary>
		/// FullName sits beside SurnameOrCompanyName and FirstNames, and nothing here keeps them in
		/// step, so code that edits the parts cannot trust FullName.
		/// </summary>
		public string FullName { get; set; }
		public Nullable<long> IdentityDocumentDocID { get; set; }
		public Nullable<long> TaxClearanceCertificateDocID { get; set; }
		public string SurnameOrCompanyName { get; set; }
		public string FirstNames { get; set; }
		public Nullable<short> IDTypeID { get; set; }
		public string IDTypeDescription { get; set; }
		public string IDNumberOrBusinessRegistrationNo { get; set; }
		public string PostalAddress { get; set; }
		public string PostalAddressCode { get; set; }
		public string PhysicalAddress { get; set; }
		public string PhysicalAddressCode { get; set; }
		public string TelPhone { get; set; }
		public string TelCell { get; set; }
		public string TelFax { get; set; }
		public string Email { get; set; }
		public string SARSIncomeTaxNumber { get; set; }
		public string TradeName { get; set; }
		public short MemberStatusID { get; set; }
		public Nullable<long> OlasID { get; set; }
		public Nullable<long> LtpsID { get; set; }
		public Nullable<long> PeldevioID { get; set; }
		public string AssociationName { get; set; }
		public Nullable<long> BusinessTypeID { get; set; }
	}
}
