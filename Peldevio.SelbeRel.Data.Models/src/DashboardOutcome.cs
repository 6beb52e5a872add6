/*
 * One dashboard row: a total with its description, the view name it relates to, and a sort
 * position.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class DashboardOutcome
    {
        /// <summary>
        /// Total and OrderBy are nullable, so a row can lack either one.
        /// </summary>
        public Nullable<int> Total { get; set; }
        public string Description { get; set; }
        public string ViewName { get; set; }
        public Nullable<int> OrderBy { get; set; }
    }
}
