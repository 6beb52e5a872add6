/*
 * Entity Framework context over the document tables (mime types, documents, stores, store
 * locations and their types, and document types), each reached as a DbSet.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Peldevio.Bratadex.Admin.Doc
{
    public partial class BratadexAdminDocContext : DbContext
    {
        /// <summary>
        /// Needs the "BratadexAdminDocContext" connection string.
        /// </summary>
        public BratadexAdminDocContext()
            : base("name=BratadexAdminDocContext")
        {
            // Navigation properties stay empty unless a query includes them, because nothing loads
            // them on first access.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here refuses Code First model building, so the context must run on the
            // mapped model its connection string names.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<DocumentMimeType> DocumentMimeTypes { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<DocumentStore> DocumentStores { get; set; }
        public virtual DbSet<DocumentStoreLocation> DocumentStoreLocations { get; set; }
        public virtual DbSet<DocumentStoreType> DocumentStoreTypes { get; set; }
        public virtual DbSet<DocumentType> DocumentTypes { get; set; }
    }
}
