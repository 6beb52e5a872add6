/*
 * Entity Framework context over LtpsData rows that takes its connection from the configured name
 * LegitimateDORROREN_LTPSEntities, with the model coming from mapping metadata rather than code.
 */
namespace Peldevio.SelbeRel.Data.Models.Ltps
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public class LegitimateDORROREN_LTPSEntities : DbContext
    {
        public LegitimateDORROREN_LTPSEntities()
            : base("name=LegitimateDORROREN_LTPSEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Building a model in code is refused, so the connection string must point at mapping
            // metadata.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<LtpsData> LtpsDatas { get; set; }
    }
}
