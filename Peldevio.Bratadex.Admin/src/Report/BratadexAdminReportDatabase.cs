/*
 * Reads report definitions, report servers and report groups through the base Database class's
 * context. Each method drops cancelled rows, sorts them and materializes them with ToList before
 * returning. The count overloads apply Take after sorting, so they return the first rows in sort
 * order. The context has lazy loading off and these queries use no Include, so navigation
 * properties on the returned objects are not filled by them.
 */
using Peldevio.Bratadex.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Peldevio.Bratadex.Admin.Report
{
    public class BratadexAdminReportDatabase : Database<BratadexAdminReportContext>
    {

        public BratadexAdminReportDatabase()
            : base(new BratadexAdminReportContext())
        { }

        public IEnumerable<ReportDefinition> GetReportDefinitions()
        {
            return Context.ReportDefinitions
                .Where(item => item.IsCancelled == false)
                .OrderBy(item => item.Description)
                .ToList();
        }

        /// <summary>
        /// With 8 active definitions and a count of 3, the three that come first by Description are
        /// returned. Cancelled definitions are removed before Take, so they never use up part of
        /// the 3.
        /// </summary>
        public IEnumerable<ReportDefinition> GetReportDefinitions(int count)
        {
            return Context.ReportDefinitions
                .Where(item => item.IsCancelled == false)
                .OrderBy(item => item.Description)
                .Take(count)
                .ToList();
        }

        /// <summary>
        /// Sorts by Title, because ReportServer has no Description.
        /// </summary>
        public IEnumerable<ReportServer> GetReportSevers()
        {
            return Context.ReportServers
                .Where(item => item.IsCancelled == false)
                .OrderBy(item => item.Title)
                .ToList();
        }

        public IEnumerable<ReportServer> GetReportSevers(int count)
        {
            return Context.ReportServers
                .Where(item => item.IsCancelled == false)
                .OrderBy(item => item.Title)
                .Take(count)
                .ToList();
        }

        /// <summary>
        /// Takes count groups after they are sorted by Description, so a count of 0 gives an empty
        /// list.
        /// </summary>
        public IEnumerable<ReportGroup> GetReportGroups(int count)
        {
            return Context.ReportGroups
                .Where(item => item.IsCancelled == false)
                .OrderBy(item => item.Description)
                .Take(count)
                .ToList();
        }

        public IEnumerable<ReportGroup> GetReportGroups()
        {
            return Context.ReportGroups
                .Where(item => item.IsCancelled == false)
                .OrderBy(item => item.Description)
                .ToList();
        }
    }
}
