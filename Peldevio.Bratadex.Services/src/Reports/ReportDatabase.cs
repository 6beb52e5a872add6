/*
 * Read queries over ReportContext for report definitions and their criteria, each leaving out
 * cancelled rows. Definitions are ordered by Title and criteria by OrderBy, and the Include calls
 * decide which navigation properties come back loaded. GetReportDefinitionWithServer is the only
 * query that loads Server, which ReportGenerator.Render dereferences.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Services.Reports
{
    public class ReportDatabase : Database<ReportContext>
    {
        public ReportDatabase()
            : base(new ReportContext())
        {

        }

        public List<ReportDefinition> GetReportDefinitions()
        {
            // Group is loaded in the same query so callers can read it without a further round
            // trip.
            return this.Context.ReportDefinitions.Include("Group").Where(q => !q.IsCancelled).OrderBy(q => q.Title).ToList();
        }

        public List<ReportDefinition> GetReportDefinitions(int reportGroupID)
        {
            return this.Context.ReportDefinitions.Include("Group").Where(q => !q.IsCancelled && q.ReportGroupID == reportGroupID).OrderBy(q => q.Title).ToList();
        }

        public ReportDefinition GetReportDefinition(long reportDefinitionID)
        {
            // Include brings back every criterion of the definition, cancelled ones too; only the
            // definition row is filtered on IsCancelled.
            var result = this.Context.ReportDefinitions.Include("Group").Include("ReportDefinitionCriterias")
                .Where(q => !q.IsCancelled && q.ReportDefinitionID == reportDefinitionID).FirstOrDefault();
            if (result != null)
            {
                // Include gives no order, so the criteria are sorted in memory and the collection
                // is replaced by a sorted list.
                result.ReportDefinitionCriterias = result.ReportDefinitionCriterias.OrderBy(a => a.OrderBy).ToList();
            }
            return result;
        }

        public List<ReportDefinitionCriteria> GetReportDefinitionCriterias(long reportDefinitionID)
        {
            // Unlike the Include above, this query drops cancelled criteria and sorts on the
            // database side.
            return this.Context.ReportDefinitionCriterias.Where(q => !q.IsCancelled && q.ReportDefinitionID == reportDefinitionID).OrderBy(q => q.OrderBy).ToList();
        }

        public ReportDefinition GetReportDefinitionWithServer(long reportDefinitionID)
        {
            // Loads Server for rendering; the criteria here keep the order the database returned.
            return this.Context.ReportDefinitions.Include("Group").Include("Server").Include("ReportDefinitionCriterias")
                .Where(q => !q.IsCancelled && q.ReportDefinitionID == reportDefinitionID).FirstOrDefault();
        }
    }
}
