using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.AccMst
{
    /// <summary>
    /// EF Core context for the accounts (AccMst) of the current year database, where the vouchers
    /// and bills read them.
    /// </summary>
    public partial class AccMstContext : DbContext
    {
        private string ConnString = "";
        public AccMstContext()
        {
        }

        public AccMstContext(DbContextOptions<AccMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the current year database.
        /// </summary>
        public AccMstContext(string CONNSTRING = "")
        {
            string strMaster = "Initial Catalog=master";
            string strCurDB = "Initial Catalog=" + Liabrary.GlobalVars.gCurDatabase;

            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, strMaster, strCurDB);

            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<AccMst> AccMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AccMst>(entity =>
            {
                entity.HasKey(e => e.AccId);

                entity.Property(e => e.GstDate).HasColumnType("datetime");

                entity.Property(e => e.NewGSTDate).HasColumnType("datetime");

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });
        }
    }
}
