/*
 * Entity Framework context over the form tables: capture fields, checklist templates with their
 * questions, statuses and results, hyperlinks, layouts and layout data sources. The form database
 * class reads through it.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class BratadexAdminFormContext : DbContext
    {
        /// <summary>
        /// Context over the form model; needs the "BratadexAdminFormContext" connection string.
        /// </summary>
        public BratadexAdminFormContext()
            : base("name=BratadexAdminFormContext")
        {
            // With lazy loading off, related rows come back only through Include, as the checklist
            // result query does.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Code First model building is refused here, so the context must run on the mapped
            // model that its connection string names.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<CaptureField> CaptureFields { get; set; }
        public virtual DbSet<ChecklistResult> ChecklistResults { get; set; }
        public virtual DbSet<ChecklistTemplateQuestion> ChecklistTemplateQuestions { get; set; }
        public virtual DbSet<ChecklistTemplate> ChecklistTemplates { get; set; }
        public virtual DbSet<ChecklistTemplateStatus> ChecklistTemplateStatus { get; set; }
        public virtual DbSet<HyperLink> HyperLinks { get; set; }
        public virtual DbSet<LayoutDataSource> LayoutDataSources { get; set; }
        public virtual DbSet<Layout> Layouts { get; set; }
    }
}
