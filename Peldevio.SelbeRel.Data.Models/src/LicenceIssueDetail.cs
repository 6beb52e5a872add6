/*
 * Entity for one licence issue record. It holds created and updated audit fields, a cancellation
 * flag and links to a vehicle, one inspection detail and a set of documents. The constructor
 * starts the document set as an empty HashSet, so documents can be added at once without a null
 * check.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceIssueDetail
    {
        public LicenceIssueDetail()
        {
            this.LicenceIssueDocuments = new HashSet<LicenceIssueDocument>();
        }
    
        public long LicenceIssueDetailID { get; set; }
        public Nullable<long> WorkflowInstanceID { get; set; }
        public long VerifiedLicenceID { get; set; }
        public Nullable<long> VerifiedVehicleID { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// This flag is nullable, so it has three states and null must be handled apart from false.
        /// </summary>
        public Nullable<bool> IsDocumentVerificationRequired { get; set; }
        public long ApplicationDetailID { get; set; }
        public long ApplicationLicenceID { get; set; }
    
        /// <summary>
        /// Left out of JSON: the licence already holds this detail in its collection.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual Licence Licence { get; set; }
        public virtual Vehicle Vehicle { get; set; }
        public virtual LicenceIssueInspectionDetail LicenceIssueInspectionDetail { get; set; }
        public virtual ICollection<LicenceIssueDocument> LicenceIssueDocuments { get; set; }
    }
}
