/*
 * Holds one pending precheck row with its workflow, item, source, applicant and vehicle values. It
 * needs no using System because no property is Nullable<T>.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Pr_DataPurificationPrechecksPending_Result
    {
        /// <summary>
        /// WorkflowID and ItemID are int here, narrower than the long IDs in the other results.
        /// </summary>
        public int WorkflowID { get; set; }
        public int ItemID { get; set; }
        public short SourceApplicationID { get; set; }
        public long PreCheckDetailID { get; set; }
        public string ApplicantName { get; set; }
        public string IDNumber { get; set; }
        public string VehicleRegistrationNumber { get; set; }
        /// <summary>
        /// int here, though ApplicationRequestTypeID is a short in the application results, so
        /// assigning this value into one of those needs a cast.
        /// </summary>
        public int ApplicationRequestTypeID { get; set; }
    }
}
