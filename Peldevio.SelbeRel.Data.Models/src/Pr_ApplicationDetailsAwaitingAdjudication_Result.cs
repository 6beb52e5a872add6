/*
 * Holds one row of application details awaiting adjudication as plain get/set properties with no
 * logic of their own. The class is partial, so other members may be declared in another part of
 * the same namespace. The Nullable<T> properties can come back empty, so readers check HasValue
 * before using the value.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_ApplicationDetailsAwaitingAdjudication_Result
    {
        public long ApplicationRequestDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ApplicationNumber { get; set; }
        public string RequestType { get; set; }
        /// <summary>
        /// Nullable&lt;decimal&gt;, so an absent cost is null rather than 0m; summing rows needs a
        /// null check or GetValueOrDefault.
        /// </summary>
        public Nullable<decimal> Cost { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string FirstNames { get; set; }
        public string TradeName { get; set; }
        public string Member { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public string ReceiptNumber { get; set; }
        public Nullable<long> ReceiptDetailID { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public short SourceApplicationID { get; set; }
        public bool IsNewAssociationRequired { get; set; }
        public bool IsNewMemberRequired { get; set; }
        public bool IsNewRouteRequired { get; set; }
        public string GazetteNumber { get; set; }
        public Nullable<long> GazetteDetailID { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; here, while the awaiting-receipts result declares VehicleCount as a
        /// plain int.
        /// </summary>
        public Nullable<int> VehicleCount { get; set; }
    }
}
