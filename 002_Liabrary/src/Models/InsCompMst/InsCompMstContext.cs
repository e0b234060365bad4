using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.InsCompMst
{
    /// <summary>
    /// EF Core context for InsCompMst, a master kept in the common database (gComDatabase); the current year database (gCurDatabase) holds a copy of the rows the firm uses.
    /// </summary>
    public partial class InsCompMstContext : DbContext
    {
        private string ConnString = "";
        public InsCompMstContext()
        {
        }

        public InsCompMstContext(DbContextOptions<InsCompMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the common database.
        /// </summary>
        public InsCompMstContext(string CONNSTRING = "")
            : this(CONNSTRING, Liabrary.GlobalVars.gComDatabase)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the database named.
        /// </summary>
        public InsCompMstContext(string CONNSTRING, string DATABASE)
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

        public virtual DbSet<InsCompMst> InsCompMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<InsCompMst>(entity =>
            {
                entity.HasKey(e => e.InsCompId);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.EndDate).HasColumnType("datetime");
            });
        }
    }
}
