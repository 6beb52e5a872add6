/*
 * Entity for one criterion of a report definition: the capture field and question, the report
 * field it maps to, a long sort value, a data source name and criteria, and a cancel flag.
 */
namespace Peldevio.Bratadex.Admin.Report
{
    public partial class ReportDefinitionCriteria
    {
        public long ReportDefinitionCriteriaID { get; set; }
        public long ReportDefinitionID { get; set; }
        public short CaptureFieldID { get; set; }
        public string Question { get; set; }
        public string ReportingServicesField { get; set; }
        public long OrderBy { get; set; }
        public string DataSourceName { get; set; }
        public string DataSourceCriteria { get; set; }
        public bool IsCancelled { get; set; }

        public virtual ReportDefinition ReportDefinition { get; set; }
    }
}
