/*
 * Builds an EF Core context over purchase order headers and lines. Its SQL Server connection comes
 * from one of two places: injected options, or a connection string whose master catalog is pointed
 * at the currently selected database. The string constructor stores the rewritten string, and
 * OnConfiguring uses it only when no options were supplied. OnModelCreating ties each line to its
 * header.
 */
using Microsoft.EntityFrameworkCore;
using Liabrary;
namespace Transaction.Models.PurcOrdMst
{
    /// <summary>
    /// EF Core context for purchase orders (PurcOrdMst) and their lines (PurcOrdDet), pointed at the currently selected company database.
    /// </summary>
    public class PurcOrdMstContext : DbContext
    {
        private readonly string ConnString = "";
        public PurcOrdMstContext()
        {

        }

        public PurcOrdMstContext(DbContextOptions<PurcOrdMstContext> options): base(options)
        {

        }

        public PurcOrdMstContext(string CONNSTRING = "")
        {
            // The target database is read from the global when the context is constructed, so
            // changing the global later does not move a context that already exists.
            string MasterDb = Liabrary.GlobalVars.gCurDatabase;
            string Replace = "Initial Catalog=master";
            string To = "Initial Catalog=" + MasterDb;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, Replace, To);
            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options passed through the DbContextOptions constructor count as configured, so in
            // that case the stored string is ignored.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<PurcOrdDet> PurcOrdDet { get; set; }
        public virtual DbSet<PurcOrdMst> PurcOrdMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<PurcOrdDet>(entity =>
            {
                entity.HasOne(d => d.PurcOrd)
                    .WithMany(p => p.PurcOrdDet)
                    .HasForeignKey(d => d.PurcOrdId);
            });

            modelBuilder.Entity<PurcOrdMst>(entity =>
            {
                // EF's key convention looks for Id or PurcOrdMstId, so PurcOrdId has to be named
                // as the key explicitly.
                entity.HasKey(e => e.PurcOrdId);
            });
        }
    }
}
