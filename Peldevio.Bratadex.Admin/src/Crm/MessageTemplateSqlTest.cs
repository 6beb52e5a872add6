/*
 * Row shape returned by Pr_MessageTemplateSqlTester; its key is nullable, so rows may arrive
 * without one.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System;
    
    public partial class MessageTemplateSqlTest
    {
        public Nullable<long> MessageTemplateSqlTesterID { get; set; }
        public string Recipients { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
    }
}
