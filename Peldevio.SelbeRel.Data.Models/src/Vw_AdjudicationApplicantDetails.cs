/*
 * Flat row for one applicant in an adjudication: application number, applicant names and ID,
 * association, decision and comments. It has no links to other models.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public class Vw_AdjudicationApplicantDetails
	{
        public long AdjudicationDetailID { get; set; }
        public string ApplicationNumber { get; set; }
        public string SurnameOrCompanyName { get; set; }
        public string FirstNames { get; set; }
        public string IDNumberOrBusinessRegistrationNo { get; set; }
        public string Title { get; set; }
        public string Association { get; set; }
        public string Decision { get; set; }
        public string DecisionComments { get; set; }
        public long ApplicationDetailID { get; set; }
        public string RequestType { get; set; }
        public string Member { get; set; }
        public string TelCell { get; set; }
        /// <summary>
        /// Null means no value was set, which is distinct from false.
        /// </summary>
        public bool? AdjudicationException { get; set; }
        /// <summary>
        /// HasObjections is text rather than a bool, so any test against it compares strings.
        /// </summary>
        public string HasObjections { get; set; }
    }
}
