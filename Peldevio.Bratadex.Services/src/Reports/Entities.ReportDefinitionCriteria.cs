/*
 * Entity for one question of a report definition; when rendering, ReportingServicesField is
 * matched against parameter keys without regard to case, and CaptureFieldID decides whether a '-1'
 * value is dropped.
 */
using System.Web.Script.Serialization;
using System.Data.Entity;

namespace Peldevio.Bratadex.Services.Reports
{
    public class ReportDefinitionCriteria
    {
        public long ReportDefinitionCriteriaID { get; set; }
        public long ReportDefinitionID { get; set; }
        public short CaptureFieldID { get; set; }
        public string Question { get; set; }
        public string ReportingServicesField { get; set; }
        public long OrderBy { get; set; }
        public bool IsCancelled { get; set; }
        public string DataSourceName { get; set; }
        public string DataSourceCriteria { get; set; }

        /// <summary>
        /// Ignored by JavaScriptSerializer so serializing a criterion does not walk back into its
        /// parent definition.
        /// </summary>
        [ScriptIgnore]
        public virtual ReportDefinition ReportDefinition { get; set; }
    }
}
