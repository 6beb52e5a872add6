/*
 * Entity for a report server: its title, URL and service file name, auth settings, cancel flag and
 * audit fields. The definitions that point at the server are kept internal. GetReportSevers
 * filters this type on IsCancelled and sorts it by Title.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Report
{
    public partial class ReportServer
    {
        public ReportServer()
        {
            ReportDefinitions = new HashSet<ReportDefinition>();
        }

        public int ReportServerID { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string ServiceFileName { get; set; }
        public short AuthTypeID { get; set; }
        public string AuthDomain { get; set; }
        public string AuthUser { get; set; }
        public string AuthPassword { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }

        internal virtual ICollection<ReportDefinition> ReportDefinitions { get; set; }
    }
}
