/*
 * Plain data holder with settable properties and no logic, one instance per result row.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class GetApplicationsAwaitingAdjudicationDataSubsetResult
    {
        public long ApplicationRequestDetailID { get; set; }

        public string ApplicationNumber { get; set; }

        public string ApplicationDescription { get; set; }

        public string SurnameOrCompanyName { get; set; }

        /// <summary>
        /// Nullable, so a missing count stays null instead of reading as zero.
        /// </summary>
        public long? AdjudicationCount { get; set; }
    }
}
