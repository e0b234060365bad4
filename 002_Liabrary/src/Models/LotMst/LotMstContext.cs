/*
 * Opens the LotMst table through Entity Framework Core on SQL Server. The string constructors take
 * a connection string written for the master catalog and point it at another database, the common
 * one by default. OnConfiguring uses that string only when no options were passed in.
 * OnModelCreating declares LotId as the key and maps the stage and audit dates to datetime.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.LotMst
{
    /// <summary>
    /// EF Core context for LotMst, a master kept in the common database (gComDatabase); the current year database (gCurDatabase) holds a copy of the rows the firm uses.
    /// </summary>
    public partial class LotMstContext : DbContext
    {
        /// <summary>
        /// Filled only by the string constructors; the parameterless and options constructors leave
        /// it empty.
        /// </summary>
        private string ConnString = "";
        public LotMstContext()
        {
        }

        public LotMstContext(DbContextOptions<LotMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the common database.
        /// </summary>
        public LotMstContext(string CONNSTRING = "")
            : this(CONNSTRING, Liabrary.GlobalVars.gComDatabase)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the database named.
        /// </summary>
        public LotMstContext(string CONNSTRING, string DATABASE)
        {
            // Only the exact text Initial Catalog=master is targeted. With DATABASE Acc, a string
            // holding Initial Catalog=master is meant to end up holding Initial Catalog=Acc. A
            // string that names its catalog any other way does not contain this pattern.
            string strMaster = "Initial Catalog=master";
            string strDB = "Initial Catalog=" + DATABASE;

            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, strMaster, strDB);

            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options passed through the DbContextOptions constructor take precedence; ConnString
            // is used only when none were given.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<LotMst> LotMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<LotMst>(entity =>
            {
                // LotId matches neither EF Core's Id nor LotMstId key convention, so the key must
                // be declared here.
                entity.HasKey(e => e.LotId);

                // Each DateTime? is mapped to SQL datetime instead of EF Core's default datetime2,
                // so stored values follow datetime's range and precision.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate1).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate1).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate2).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate2).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate3).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate3).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate4).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate4).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate5).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate5).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate6).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate6).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate7).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate7).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate8).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate8).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate9).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate9).HasColumnType("datetime");

                entity.Property(e => e.PlanningDate10).HasColumnType("datetime");

                entity.Property(e => e.ComplitionDate10).HasColumnType("datetime");
            });
        }
    }
}
