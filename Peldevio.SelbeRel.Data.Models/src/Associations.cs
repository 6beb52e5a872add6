/*
 * Holds one association: its name, registration, addresses, contact numbers, source-system keys
 * and active member count. It links to its mode, type, status and region, to its members and
 * routes, and to its cleanup summary. Every lookup it refers to hides its own Associations
 * collection, so serializing an association writes each lookup once without looping back.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Associations
    {
        public Associations()
        {
            // Both sets start empty, so Members and Routes are never null on a new association.
            this.Members = new HashSet<VerifiedMember>();
            this.Routes = new HashSet<Route>();
        }
    
        public long AssociationID { get; set; }
        public short AssociationStatusID { get; set; }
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
        /// Marks whether the postal address, rather than the physical one, is the domicilium.
        /// </summary>
        public bool PostalAddressIsDomicilium { get; set; }
        public string BusRegNumber { get; set; }
        public string TaxNumber { get; set; }
        public string TelNumber { get; set; }
        public string FaxNumber { get; set; }
        public string CellNumber { get; set; }
        public string EmailAddress { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// OlasID, LtpsID and PeldevioID are separate nullable source-system keys, so any of them
        /// may be absent.
        /// </summary>
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
        /// <summary>
        /// Nullable, so an unknown count stays distinct from zero.
        /// </summary>
        public Nullable<int> ActiveMemberCount { get; set; }
        public Nullable<long> PeldevioID { get; set; }
        /// <summary>
        /// A nullable short separate from RegionID, which is a required long; the two need not
        /// match.
        /// </summary>
        public Nullable<short> AdjudicationRegionID { get; set; }
    
        /// <summary>
        /// These four navigation properties are serialized; each target's matching collection is
        /// ScriptIgnore'd, which breaks the cycle.
        /// </summary>
        public virtual AssociationModes Mode { get; set; }
        public virtual AssociationTypes Type { get; set; }
        public virtual Region Region { get; set; }
        public virtual AssociationStatus Status { get; set; }
        /// <summary>
        /// Neither collection is ScriptIgnore'd, so serializing an association writes out all its
        /// members and routes.
        /// </summary>
        public virtual ICollection<VerifiedMember> Members { get; set; }
        public virtual ICollection<Route> Routes { get; set; }

        /// <summary>
        /// Serialized with the association; the summary's own Association link is skipped, so the
        /// pair does not loop.
        /// </summary>
        public virtual AssociationCleanupSummary AssociationCleanupSummary { get; set; }
    }
}
