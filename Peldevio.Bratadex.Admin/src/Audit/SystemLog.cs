/*
 * Entity for one system log row: which table, key and operation were recorded, the TableData text,
 * and the creating user, reached through the User navigation property.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;

    #endregion

    public partial class SystemLog
    {
        public Int64 SystemLogID { get; set; }
        public String TableName { get; set; }
        public Int64 TableKey { get; set; }
        public String TableOperation { get; set; }
        public String TableData { get; set; }
        public Int64 CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }

        public virtual User User { get; set; }
    }
}
