/*
 * Entity for one report definition: where the report lives (server, folder and name), the group it
 * belongs to, its criteria and the Security rows that pair it with roles, plus a cancel flag and
 * audit fields.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.Admin.Report
{
    public partial class ReportDefinition
    {
        /// <summary>
        /// Both collections start empty, so a new definition can take criteria and security rows
        /// before it is saved. Code that reads a definition loaded without Include finds empty sets
        /// rather than null.
        /// </summary>
        public ReportDefinition()
        {
            ReportDefinitionCriterias = new HashSet<ReportDefinitionCriteria>();
            Securities = new HashSet<Security>();
        }

        public long ReportDefinitionID { get; set; }
        public int ReportServerID { get; set; }
        public int ReportGroupID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ReportFolder { get; set; }
        public string ReportName { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        public virtual ReportGroup ReportGroup { get; set; }
        /// <summary>
        /// Internal, so criteria can be reached only inside this assembly and stay out of the
        /// public shape of the type.
        /// </summary>
        internal virtual ICollection<ReportDefinitionCriteria> ReportDefinitionCriterias { get; set; }
        public virtual ReportServer ReportServer { get; set; }
        public virtual ICollection<Security> Securities { get; set; }
    }
}
