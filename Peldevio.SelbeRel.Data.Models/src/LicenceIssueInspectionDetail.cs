/*
 * Entity holding the inspection data for one licence issue detail, keyed by LicenceIssueDetailID.
 * It stores the outcome ID, the inspector, the date, engine and chassis numbers, and seven
 * nullable document IDs.
 */
using System;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class LicenceIssueInspectionDetail
    {
        public long LicenceIssueDetailID { get; set; }
        public Nullable<short> LicenceIssueInspectionOutcomeID { get; set; }
        public Nullable<long> InspectedByID { get; set; }
        public Nullable<System.DateTime> DateInspected { get; set; }
        public string EngineNumber { get; set; }
        public string ChassisNumber { get; set; }
        public Nullable<long> InspectionSheetDocumentID { get; set; }
        public Nullable<long> FrontRegDocumentID { get; set; }
        public Nullable<long> ChassisDocumentID { get; set; }
        public Nullable<long> EngineDocumentID { get; set; }
        public Nullable<long> BackRegDocumentID { get; set; }
        public Nullable<long> Additional1DocumentID { get; set; }
        public Nullable<long> Additional2DocumentID { get; set; }

        /// <summary>
        /// Both navigations are ScriptIgnore, so JSON output carries
        /// LicenceIssueInspectionOutcomeID but not the outcome's description.
        /// </summary>
        [ScriptIgnore()]
        public virtual LicenceIssueInspectionOutcome Outcome { get; set; }
        [ScriptIgnore()]
        public virtual LicenceIssueDetail LicenceIssueDetail { get; set; }
    }
}
