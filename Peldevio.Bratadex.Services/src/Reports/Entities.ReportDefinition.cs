/*
 * Entity for one report definition, naming the report server, the group it belongs to, and the
 * folder and report name to run on that server. ReportGenerator.Render reads Server and
 * ReportDefinitionCriterias, so both must be loaded before a definition is rendered.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
namespace Peldevio.Bratadex.Services.Reports
{
    public class ReportDefinition
    {
        public ReportDefinition()
        {
            // Starts as an empty set, so a definition made in code can take criteria without a
            // null check.
            ReportDefinitionCriterias = new HashSet<ReportDefinitionCriteria>();
        }

        public long ReportDefinitionID { get; set; }
        public int ReportServerID { get; set; }
        public int ReportGroupID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ReportFolder and ReportName are joined with a '/' to give the report path loaded on the
        /// server.
        /// </summary>
        public string ReportFolder { get; set; }
        public string ReportName { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public short? SecurableID { get; set; }
        
        public virtual ReportGroup Group { get; set;}
        public virtual ReportServer Server { get; set;}
        public virtual ICollection<ReportDefinitionCriteria> ReportDefinitionCriterias { get; set;}
    }
}
