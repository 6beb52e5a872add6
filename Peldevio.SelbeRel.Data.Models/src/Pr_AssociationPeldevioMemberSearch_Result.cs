/*
 * Holds one association member row from a search. It carries identity, contact, permit, vehicle,
 * link and audit values in plain properties with no logic. The property names keep underscores and
 * mixed casing as they stand. Code that maps by name must use them exactly, including Tel__Number
 * with its double underscore and lower-case vehicle_registration.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_AssociationPeldevioMemberSearch_Result
    {
        public long AssociationMemberDataID { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; here, while the association search result declares AssociationID as
        /// a non-nullable long.
        /// </summary>
        public Nullable<int> AssociationID { get; set; }
        public string Association_Name { get; set; }
        public string Surname_Or_Company_Name { get; set; }
        public string Member_First_Name { get; set; }
        public string Member_ID_Number { get; set; }
        public string ID_Type { get; set; }
        public string Postal_Address { get; set; }
        public string Postal_Address_Code { get; set; }
        public string Physical_Address { get; set; }
        public string Tax_Number { get; set; }
        public string Tel__Number { get; set; }
        public string Fax_Number { get; set; }
        public string Cell_Number { get; set; }
        public string Email_Address { get; set; }
        public string OL_Permit_Number { get; set; }
        public string Vehicle_Chassis_Number { get; set; }
        public string vehicle_registration { get; set; }
        /// <summary>
        /// Nullable&lt;long&gt;: null means the row has no linked application request detail.
        /// </summary>
        public Nullable<long> LegitimateApplicationRequestDetailID { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime AddedDate { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public bool IsCancelled { get; set; }
    }
}
