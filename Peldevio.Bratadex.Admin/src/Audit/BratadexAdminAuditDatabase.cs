namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using Peldevio.Bratadex.ComponentModel;

    #endregion

    /// <summary>
    /// Wraps BratadexAdminAuditContext so callers get materialized lists rather than live queries or
    /// open result readers.
    /// </summary>
    public class BratadexAdminAuditDatabase : Database<BratadexAdminAuditContext>
    {
        public BratadexAdminAuditDatabase()
            : base(new BratadexAdminAuditContext())
        {
        }

        /// <summary>
        /// A null filter passes through as a database null, so the search is not restricted by it.
        /// </summary>
        public IEnumerable<object> SearchAuditHistory(Int16? sourceID, Int16? actionID, Int16? entityID, Int64? itemID,
            Boolean? isCritical, Boolean? isException, Int64? createdByID, DateTime? startDate, DateTime? endDate)
        {
            // ToList drains the ObjectResult, which can be enumerated only once, before it leaves
            // this method.
            return Context.Pr_AuditHistorySearch(sourceID, actionID, entityID, itemID, isCritical, isException,
                createdByID, startDate, endDate).ToList();
        }

        /// <summary>
        /// As in SearchAuditHistory, null arguments pass through as database nulls.
        /// </summary>
        public IEnumerable<object> SearchAuditSystemLog(String tableName, Int64? tableKey, String tableOperation, Int64? createdByID,
            DateTime? startDate, DateTime? endDate)
        {
            return Context.Pr_AuditSystemLogSearch(tableName, tableKey, tableOperation, createdByID,
                startDate, endDate).ToList();
        }

        /// <summary>
        /// Cancelled sources are excluded; results are ordered by name.
        /// </summary>
        public IEnumerable<Source> GetSources()
        {
            return Context.Sources.Where(item => item.IsCancelled == false).OrderBy(item => item.Name).ToList();
        }

        /// <summary>
        /// Take is applied after ordering, so count 3 returns the first three active names
        /// alphabetically; a count of zero yields an empty list.
        /// </summary>
        public IEnumerable<Source> GetSources(Int32 count)
        {
            return Context.Sources.Where(item => item.IsCancelled == false).OrderBy(item => item.Name).Take(count).ToList();
        }

        public IEnumerable<Action> GetActions()
        {
            return Context.Actions.Where(item => item.IsCancelled == false).OrderBy(item => item.Name).ToList();
        }

        /// <summary>
        /// Same capping rule as GetSources(Int32).
        /// </summary>
        public IEnumerable<Action> GetActions(Int32 count)
        {
            return Context.Actions.Where(item => item.IsCancelled == false).OrderBy(item => item.Name).Take(count).ToList();
        }
    }
}
