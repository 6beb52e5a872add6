/*
 * Shape of the delegation details view, exposed as the Vw_DelegationDetails set of the delegation
 * context. It has no navigation properties, so each row carries its requester, approver and
 * workflow data flat.
 */
namespace Peldevio.Bratadex.Admin.Delegation
{
    using System;
    
    public partial class Vw_DelegationDetails
    {
        public long DelegationDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        /// <summary>
        /// Held as a string, unlike the long creator, updater and approver IDs.
        /// </summary>
        public string RequestedByID { get; set; }
        public string RequestedBy { get; set; }
        public short DelegationDetailStatusID { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public bool AutoAssignOnStart { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// OriginalApproverUserID and SelectedApproverID are both nullable, so either approver may
        /// be absent.
        /// </summary>
        public Nullable<long> OriginalApproverUserID { get; set; }
        public bool SkipApprovalStep { get; set; }
        public long WorkflowID { get; set; }
        public Nullable<long> SelectedApproverID { get; set; }
        public string SelectedApprover { get; set; }
    }
}
