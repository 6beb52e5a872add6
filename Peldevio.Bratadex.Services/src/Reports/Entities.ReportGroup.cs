/*
 * Entity for a named group of report definitions, used to filter and load definitions by group.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
namespace Peldevio.Bratadex.Services.Reports
{
    public class ReportGroup
    {
        public ReportGroup()
        {
            ReportDefinitions = new HashSet<ReportDefinition>();
        }
        
        public int ReportGroupID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
		
        /// <summary>
        /// Ignored in JSON so a group does not serialize its definitions, which point back to it.
        /// </summary>
        [ScriptIgnore]
		public virtual ICollection<ReportDefinition> ReportDefinitions { get; set;}
    }
}
