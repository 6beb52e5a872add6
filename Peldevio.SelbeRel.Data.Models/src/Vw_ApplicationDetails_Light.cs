/*
 * Smaller application row with identifiers, request type, member, region, workflow template,
 * division and province, status and sub-status ids, a few required and bypassed flags, and a phone
 * number and email. Unlike Vw_ApplicationDetails it carries no cost, addresses or adjudication
 * decision, so code that needs those must use the fuller row.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_ApplicationDetails_Light
    {
        public long ApplicationDetailID { get; set; }
        public long? WorkflowInstanceID { get; set; }
        public string ApplicationNumber { get; set; }
        public string RequestType { get; set; }
        public string Member { get; set; }
        public bool IsCancelled { get; set; }
        public string ApplicationDescription { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public short? AdjudicationCount { get; set; }
        public long? RegionID { get; set; }
        public short? AdjudicationRegionID { get; set; }
        /// <summary>
        /// WorkflowTemplateID is a non-nullable long even though WorkflowInstanceID above may be
        /// null, so a row can name a template but have no instance id.
        /// </summary>
        public long WorkflowTemplateID { get; set; }
        public short DivisionTypeID { get; set; }
        public short ProvinceID { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        /// <summary>
        /// Among the application rows here, only this row has IsReceiptRequired and
        /// IsAdjudicationRequired.
        /// </summary>
        public bool IsReceiptRequired { get; set; }
        public bool IsAdjudicationRequired { get; set; }
        public bool IsAdjustmentRequired { get; set; }
        public bool IsGazettingRequired { get; set; }
        public bool IsInspectionRequired { get; set; }
        public long? GazetteDetailID { get; set; }
        public long? AdjudicationDetailID { get; set; }
        public bool? IsLtpsConversion { get; set; }
        public bool IsAdjudicationBypassed { get; set; }
        public string WorkflowInstanceReference { get; set; }
        public string TelCell { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Status and sub-status are kept as two short ids, and this class does not define what
        /// their values mean.
        /// </summary>
        public short ApplicationStatusID { get; set; }
        public short ApplicationSubStatusID { get; set; }
        public bool IsReferralRequired { get; set; }
    }
}
