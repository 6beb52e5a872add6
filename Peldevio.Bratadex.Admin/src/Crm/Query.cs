/*
 * CRM query record linking a type, status and source by short keys, with assignment, completion,
 * response contact fields and audit stamps. Because the CRM context disables lazy loading, its
 * three navigation properties stay null unless loaded explicitly.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System;
    
    public partial class Query
    {
        public long QueryID { get; set; }
        public string QueryReference { get; set; }
        public short QueryTypeID { get; set; }
        public short QueryStatusID { get; set; }
        public short QuerySourceID { get; set; }
        public short EntityID { get; set; }
        public long ItemID { get; set; }
        public short AssignedToUserRoleID { get; set; }
        /// <summary>
        /// Nullable, unlike AssignedToUserRoleID, so a query can carry a role without a user.
        /// </summary>
        public Nullable<long> AssignedToUserID { get; set; }
        public Nullable<System.DateTime> AssignedToUserDate { get; set; }
        public Nullable<long> CompletedByID { get; set; }
        public Nullable<System.DateTime> CompletedDate { get; set; }
        public string Description { get; set; }
        public string ResponseEmailAddresses { get; set; }
        public string ResponseContactNumbers { get; set; }
        public string LatestComment { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
    
        public virtual QuerySource QuerySource { get; set; }
        public virtual QueryStatus QueryStatus { get; set; }
        public virtual QueryType QueryType { get; set; }
    }
}
