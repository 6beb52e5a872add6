/*
 * Plain data holder for one outcome: a title, a success flag, detail text and a
 * RequiredForSubmitting flag.
 */
namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    public class SubmitToNextStepOutcome
    {
        public string Title { get; set; }
        public bool IsSuccessfull { get; set; }
        public string OutcomeDetails { get; set; }
        public bool RequiredForSubmitting { get; set; }
    }
}
