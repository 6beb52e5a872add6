/*
 * Entity for one audit history row: source, action, description, critical and exception flags,
 * optional entity and item references, and who created it and when. The three virtual navigation
 * properties are not lazily loaded by the context.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;

    #endregion

    public partial class History
    {
        public Int64 HistoryID { get; set; }
        public Int16 SourceID { get; set; }
        public Int16 ActionID { get; set; }
        public String Description { get; set; }
        public Boolean IsCritical { get; set; }
        public Boolean IsException { get; set; }
        public Nullable<Int32> EntityID { get; set; }
        public Nullable<Int64> ItemID { get; set; }
        public Int64 CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }

        public virtual Action Action { get; set; }
        public virtual Source Source { get; set; }
        public virtual User User { get; set; }
    }
}
