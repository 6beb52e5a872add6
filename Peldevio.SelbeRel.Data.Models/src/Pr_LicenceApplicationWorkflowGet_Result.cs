/*
 * Holds one application request detail with its workflow instance ID and reference number.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceApplicationWorkflowGet_Result
    {
        public long ApplicationRequestDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
