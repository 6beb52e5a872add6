/*
 * Row for one new route request: workflow instance and status, an optional verified route id,
 * origin, destination, description, national and board route numbers, length and a reference
 * number.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_NewRouteRequestDetails
    {
        public long NewRouteRequestDetailID { get; set; }
        public long? WorkflowInstanceID { get; set; }
        public long? VerifiedRouteID { get; set; }
        public string RouteOrigin { get; set; }
        public string RouteDestination { get; set; }
        public string RouteDescription { get; set; }
        public string NationalRouteNumber { get; set; }
        public string BoardRouteNumber { get; set; }
        /// <summary>
        /// A double?, so the length may be null, and being binary floating point it may not hold a
        /// decimal fraction exactly.
        /// </summary>
        public double? RouteLength { get; set; }
        public string ReferenceNumber { get; set; }
        public string WorkflowInstanceStatus { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        /// <summary>
        /// Plain bool, so it is false when not set.
        /// </summary>
        public bool IsAssessorVerificationRequired { get; set; }
    }
}
