/*
 * Holds one licence issue detail with its workflow instance ID and reference number.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceIssueWorkflowGet_Result
    {
        public long LicenceIssueDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public string ReferenceNumber { get; set; }
    }
}
