/*
 * Entity Framework context over the report tables, bound to the connection string named in
 * configuration. Lazy loading is turned off, so related objects are filled only when a query asks
 * for them.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Peldevio.Bratadex.Admin.Report
{
    public partial class BratadexAdminReportContext : DbContext
    {
        public BratadexAdminReportContext()
            : base("name=BratadexAdminReportContext")
        {
            Configuration.LazyLoadingEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throws if the model would otherwise be built in Code First mode, because the model
            // has to come from the mapping metadata in the named connection string.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<ReportGroup> ReportGroups { get; set; }
        public virtual DbSet<ReportDefinitionCriteria> ReportDefinitionCriterias { get; set; }
        public virtual DbSet<ReportDefinition> ReportDefinitions { get; set; }
        public virtual DbSet<Security> Securities { get; set; }
        public virtual DbSet<ReportServer> ReportServers { get; set; }
    }
}
