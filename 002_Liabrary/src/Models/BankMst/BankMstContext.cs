/*
 * Builds EF Core contexts whose connection string is rewritten from the master catalog to the
 * current year database, unless options are passed in directly. OnConfiguring uses that rewritten
 * string only when no options were supplied. OnModelCreating sets the keys and the datetime
 * columns of the three tables. It links each BankDet line to its BankMst voucher through BankId,
 * and to the AdjBillMst bill it settles through AdjBillId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.BankMst
{
    /// <summary>
    /// EF Core context for cash/bank and journal vouchers (BankMst), their lines (BankDet) and the
    /// bills the lines settle (AdjBillMst), in the current year database.
    /// </summary>
    public partial class BankMstContext : DbContext
    {
        /// <summary>
        /// Set only by the string constructor; the parameterless constructor leaves it empty.
        /// </summary>
        private string ConnString = "";
        public BankMstContext()
        {
        }

        public BankMstContext(DbContextOptions<BankMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// A call written as new BankMstContext() binds to the parameterless constructor, not this
        /// one. gCurDatabase is read once, here, so the context keeps the database that was current
        /// when it was built.
        /// </summary>
        public BankMstContext(string CONNSTRING = "")
        {
            string CurDB = Liabrary.GlobalVars.gCurDatabase;

            string strMaster = "Initial Catalog=master";
            string strCurDB = "Initial Catalog=" + CurDB;

            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, strMaster, strCurDB);

            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options from the DbContextOptions constructor take precedence; ConnString is used
            // only when nothing configured the builder.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<BankMst> BankMst { get; set; }
        public virtual DbSet<BankDet> BankDet { get; set; }
        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }

        /// <summary>
        /// HasColumnType("datetime") maps these properties to SQL Server datetime columns instead
        /// of EF Core's default datetime2.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<BankMst>(entity =>
            {
                entity.HasKey(e => e.BankId);

                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.ChqDate).HasColumnType("datetime");

                entity.Property(e => e.ClrDate).HasColumnType("datetime");

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });

            modelBuilder.Entity<BankDet>(entity =>
            {
                entity.HasKey(e => e.BankDetId);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                // Ties each line to its voucher through BankId.
                entity.HasOne(d => d.Bank)
                    .WithMany(p => p.BankDet)
                    .HasForeignKey(d => d.BankId);

                // The bill a line settles; AdjBillMst has no list of its lines.
                entity.HasOne(d => d.AdjBill)
                    .WithMany()
                    .HasForeignKey(d => d.AdjBillId);
            });

            modelBuilder.Entity<AdjBillMst>(entity =>
            {
                entity.HasKey(e => e.AdjBillId);

                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });
        }
    }
}
