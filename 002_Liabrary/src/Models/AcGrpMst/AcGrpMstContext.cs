using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.AcGrpMst
{
    /// <summary>
    /// EF Core context for AcGrpMst, a master kept in the common database (gComDatabase); the current year database (gCurDatabase) holds a copy of the rows the firm uses.
    /// </summary>
    public partial class AcGrpMstContext : DbContext
    {
        private string ConnString = "";
        public AcGrpMstContext()
        {
        }

        public AcGrpMstContext(DbContextOptions<AcGrpMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the common database.
        /// </summary>
        public AcGrpMstContext(string CONNSTRING = "")
            : this(CONNSTRING, Liabrary.GlobalVars.gComDatabase)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the database named.
        /// </summary>
        public AcGrpMstContext(string CONNSTRING, string DATABASE)
        {
            string strMaster = "Initial Catalog=master";
            string strDB = "Initial Catalog=" + DATABASE;

            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, strMaster, strDB);

            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<AcGrpMst> AcGrpMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AcGrpMst>(entity =>
            {
                entity.HasKey(e => e.AcGrpId);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });
        }
    }
}
