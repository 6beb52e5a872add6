/*
 * Holds one verified member with names, an ID or business registration number, addresses, phone
 * numbers, a tax number and ids of stored identity and tax documents. It links to a status, an ID
 * type, and sets of licences, associations and accreditations.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class VerifiedMember
    {
        public VerifiedMember()
        {
            // All three sets start empty, so a new member can take licences, associations and
            // accreditations without a null check.
            this.Licences = new HashSet<Licence>();
            this.Associations = new HashSet<Associations>();
            this.Accreditations = new HashSet<Accreditation>();
        }
    
        public long MemberID { get; set; }
        public Nullable<long> IdentityDocumentDocID { get; set; }
        public Nullable<long> TaxClearanceCertificateDocID { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string FirstNames { get; set; }
        public Nullable<short> IDTypeID { get; set; }
        /// <summary>
        /// IDTypeDescription is a separate text value beside IDTypeID and the IDType reference, and
        /// nothing in this class keeps the three in step.
        /// </summary>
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
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// FullName is stored on its own and is not built from FirstNames and SurnameOrCompanyName
        /// by this class.
        /// </summary>
        public string FullName { get; set; }
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
        public Nullable<long> PeldevioID { get; set; }
        public Nullable<long> BusinessTypeID { get; set; }
    
        /// <summary>
        /// Status and IDType are written out by JavaScriptSerializer while the three collections
        /// below are skipped. VerifiedMemberStatus.Members is skipped as well, so serializing a
        /// member does not loop back through its status.
        /// </summary>
        public virtual VerifiedMemberStatus Status { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Licence> Licences { get; set; }
        public virtual IDType IDType { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Associations> Associations { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Accreditation> Accreditations { get; set; }
    }
}
