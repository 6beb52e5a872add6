/*
 * Entity Framework context over the report tables, bound to the ReportContext connection string,
 * with one set per report entity and code-first model building refused.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Peldevio.Bratadex.Services.Reports
{
    public class ReportContext : DbContext
    {
        public ReportContext()
            : base("name=ReportContext")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops Entity Framework from building a model from these classes, so the
            // model must come from the mapping named in the connection string.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<ReportGroup> ReportGroups { get; set; }
        public virtual DbSet<ReportDefinition> ReportDefinitions { get; set; }
        public virtual DbSet<ReportServer> ReportServers { get; set; }
        public virtual DbSet<ReportDefinitionCriteria> ReportDefinitionCriterias { get; set; }
    }
}
