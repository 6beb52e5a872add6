/*
 * Holds one inspection assigned to an inspector, with the address, the reference and the date
 * window.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_InspectorInspectionsGet_Result
    {
        public long InspectorID { get; set; }
        public string Name { get; set; }
        public string InspectionAddress { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Lower-case startDate and endDate are Nullable&lt;DateTime&gt;, so either end of the
        /// window can be null.
        /// </summary>
        public Nullable<System.DateTime> startDate { get; set; }
        public Nullable<System.DateTime> endDate { get; set; }
    }
}
