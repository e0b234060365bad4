/*
 * Configures EF Core either from options passed to the options constructor or from ConnString,
 * which the string constructor builds by rewriting the master catalog to gCurDatabase.
 * OnModelCreating sets the two keys and the two links of SaleRcptDet.
 */
using Microsoft.EntityFrameworkCore;
using Liabrary;
namespace Transaction.Models.SaleRcptMst
{
    /// <summary>
    /// EF Core context for sale receipt slips (SaleRcptMst), their lines (SaleRcptDet) and the bills they settle (AdjBillMst), pointed at the currently selected company database.
    /// </summary>
    public class SaleRcptMstContext : DbContext
    {
        private readonly string ConnString = "";
        /// <summary>
        /// Chosen for a call with no arguments, because C# prefers the overload without defaulted
        /// parameters. No catalog rewrite runs and ConnString stays unset.
        /// </summary>
        public SaleRcptMstContext()
        {

        }

        public SaleRcptMstContext(DbContextOptions<SaleRcptMstContext> options): base(options)
        {

        }

        public SaleRcptMstContext(string CONNSTRING = "")
        {
            // Read once at construction, so a context keeps its old catalog after a later change
            // of gCurDatabase.
            string MasterDb = Liabrary.GlobalVars.gCurDatabase;
            string Replace = "Initial Catalog=master";
            string To = "Initial Catalog=" + MasterDb;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, Replace, To);
            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }
        public virtual DbSet<SaleRcptDet> SaleRcptDet { get; set; }
        public virtual DbSet<SaleRcptMst> SaleRcptMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AdjBillMst>(entity =>
            {
                entity.HasKey(e => e.AdjBillId);
            });

            modelBuilder.Entity<SaleRcptDet>(entity =>
            {
                // AdjBillId is nullable, so this link is optional; SaleRcptId is an int, so the
                // link to the header is required.
                entity.HasOne(d => d.AdjBill)
                    .WithMany(p => p.SaleRcptDet)
                    .HasForeignKey(d => d.AdjBillId);

                entity.HasOne(d => d.SaleRcpt)
                    .WithMany(p => p.SaleRcptDet)
                    .HasForeignKey(d => d.SaleRcptId);
            });

            modelBuilder.Entity<SaleRcptMst>(entity =>
            {
                entity.HasKey(e => e.SaleRcptId);
            });
        }
    }
}
