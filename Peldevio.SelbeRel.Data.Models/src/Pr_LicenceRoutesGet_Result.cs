/*
 * Holds one route row linked to a licence. It matches the association route result property for
 * property and adds the RouteType text.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceRoutesGet_Result
    {
        public long RouteID { get; set; }
        public string ReferenceNumber { get; set; }
        public short RouteTypeID { get; set; }
        public string RouteName { get; set; }
        public string Description { get; set; }
        public Nullable<long> OriginPlaceID { get; set; }
        public Nullable<long> DestinationPlaceID { get; set; }
        public string NationalRouteNumber { get; set; }
        public string BoardRouteNumber { get; set; }
        /// <summary>
        /// Nullable&lt;double&gt;: null is an unknown length, not zero.
        /// </summary>
        public Nullable<double> RouteLength { get; set; }
        public short RouteStatusID { get; set; }
        /// <summary>
        /// The three external IDs are Nullable&lt;long&gt;, and any of them can be absent
        /// independently.
        /// </summary>
        public Nullable<long> OlasID { get; set; }
        public Nullable<long> LtpsID { get; set; }
        public Nullable<long> PeldevioID { get; set; }
        public Nullable<long> ProvinceID { get; set; }
        public Nullable<long> TimeTableDocumentID { get; set; }
        public Nullable<long> FareScheduleDocumentID { get; set; }
        public bool IsChecked { get; set; }
        public bool IsPotentialIncorrectRouteChange { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt; ranging from -32768 to 32767, or null when no value is given.
        /// </summary>
        public Nullable<short> IsPotentialIncorrectRouteChangeProbability { get; set; }
        /// <summary>
        /// Text kept alongside the numeric RouteTypeID; each is only what the row supplies.
        /// </summary>
        public string RouteType { get; set; }
    }
}
