/*
 * One row of the Pr_AuditHistorySearch result. Besides the IDs it carries display names
 * (SourceName, ActionName, EntityName, FullName), so callers can show a row without loading
 * related entities.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;

    #endregion

    public partial class Pr_AuditHistorySearch_Result
    {
        public Int64 HistoryID { get; set; }
        public String SourceName { get; set; }
        public Int16 SourceID { get; set; }
        public String ActionName { get; set; }
        public Int16 ActionID { get; set; }
        public String Description { get; set; }
        public Boolean IsCritical { get; set; }
        public Boolean IsException { get; set; }
        public String EntityName { get; set; }
        public Int32 EntityID { get; set; }
        public Nullable<Int64> ItemID { get; set; }
        public String FullName { get; set; }
        public Int64 UserID { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
