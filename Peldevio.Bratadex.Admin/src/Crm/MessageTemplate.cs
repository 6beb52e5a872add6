/*
 * Template row read from MessageTemplates and also returned by Pr_MessageTemplateTester.
 * MessageTemplateHtmlTester returns the procedure's first row, or null when there is none.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    public partial class MessageTemplate
    {
        public int MessageTemplateID { get; set; }
        public string Description { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string RecipientSqlScript { get; set; }
        public string DatasetSqlScript { get; set; }
        public bool IsSystemTemplate { get; set; }
        public bool IsCancelled { get; set; }
    }
}
