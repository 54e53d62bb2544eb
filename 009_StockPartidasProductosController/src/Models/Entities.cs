namespace StockPartidasProductos.Models
{
    using System.Data.Entity;

    /// <summary>The ERP's database (BAS): lots and their stock movements, read through EF6 over SqlClient.</summary>
    public class Entities : DbContext
    {
        static Entities()
        {
            // The ERP owns its database: EF6 neither creates nor migrates it.
            Database.SetInitializer<Entities>(null);
        }

        public Entities() : base("name=Entities") { }

        public Entities(string nameOrConnectionString) : base(nameOrConnectionString) { }

        public virtual DbSet<PARTIDAS> PARTIDAS { get; set; }
        public virtual DbSet<MVSITEMSDESPPART> MVSITEMSDESPPART { get; set; }
    }
}
