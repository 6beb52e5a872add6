/*
 * Row linking an application to its gazette, with application and request type, adjudication and
 * workflow step ids, gazette number and status, a bypass flag and the region.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_GazetteApplication
    {
        public long ApplicationDetailID { get; set; }
        public string ApplicationNumber { get; set; }
        public string Member { get; set; }
        public short ApplicationRequestTypeID { get; set; }
        public string RequestType { get; set; }
        public long? AdjudicationDetailID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        /// <summary>
        /// GazetteDetailID is nullable but GazetteDetailStatusID is not, so a row with no gazette
        /// id still has a status id, which is 0 if unset.
        /// </summary>
        public long? GazetteDetailID { get; set; }
        public string GazetteNumber { get; set; }
        public short GazetteDetailStatusID { get; set; }
        public bool IsGazettingBypassed { get; set; }
        public string Region { get; set; }
    }
}
