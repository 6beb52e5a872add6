/*
 * Holds one row from Pr_DocumentVerificationQuestionsGet: a question's answer and comments, plus
 * its text, capture field and order.
 */
namespace Peldevio.Bratadex.Services.Documents.Entities
{
    public partial class Pr_DocumentVerificationQuestionsGet_Result
    {
        public long DocumentQuestionID { get; set; }
        public long DocumentID { get; set; }
        public string QuestionPassed { get; set; }
        public string Comments { get; set; }
        public short CaptureFieldID { get; set; }
        public string Question { get; set; }
        public long OrderBy { get; set; }
    }
}
