/*
 * One row of the Pr_AuditSystemLogSearch result: the logged table, key and operation, plus the
 * creator's ID and FullName; unlike SystemLog it carries no TableData.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;

    #endregion

    public partial class Pr_AuditSystemLogSearch_Result
    {
        public Int64 SystemLogID { get; set; }
        public String TableName { get; set; }
        public Int64 TableKey { get; set; }
        public String TableOperation { get; set; }
        public Int64 CreatedByID { get; set; }
        public String FullName { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
