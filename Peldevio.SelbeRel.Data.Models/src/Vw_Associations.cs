/*
 * Summary row for one association: its name and abbreviation, status, mode and type text, region,
 * and counts of members and licences at each verification stage.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;

    public class Vw_Associations
    {
        public long AssociationID { get; set; }
        public string AssociationName { get; set; }
        public string AssociationNameAbbrev { get; set; }
        public string Status { get; set; }
        public string Mode { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// ActiveMemberCount is a plain int and is 0 when unset, while every count below it is int?
        /// and may be null.
        /// </summary>
        public int ActiveMemberCount { get; set; }
        public bool? AssociationDataReceived { get; set; }
        public int? AssociationDataMemberCount { get; set; }
        public int? AssociationDataLicenceCount { get; set; }
        /// <summary>
        /// Adding nullable counts gives null if any term is null, so in C# 5 + null is null and
        /// totals need a fallback such as ?? 0.
        /// </summary>
        public int? TotalMemberVerificationsInProgress { get; set; }
        public int? TotalMembersVerified { get; set; }
        public int? TotalMembersCancelled { get; set; }
        public int? TotalLicenceVerificationsInProgress { get; set; }
        public int? TotalLicencesVerified { get; set; }
        public int? TotalLicencesCancelled { get; set; }
        public int? TotalMembersCleaned { get; set; }
        public int? TotalLicencesCleaned { get; set; }
        public string Region { get; set; }

    }
}
