/*
 * Holds one dashboard summary line: a total, a description, a view name and a sort position.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_Dashboard_AccreditationIssuingSummaryGet_Result
    {
        public Nullable<int> Total { get; set; }
        public string Description { get; set; }
        public string ViewName { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;, so sorting on OrderBy must decide where null rows go.
        /// </summary>
        public Nullable<int> OrderBy { get; set; }
    }
}
