/*
 * Configures EF Core in one of two ways: from options passed to the options constructor, or from
 * ConnString, which the string constructor builds by rewriting the master catalog to the name in
 * gCurDatabase. OnModelCreating sets the RcvdMst key and the two foreign keys of RcvdDet.
 */
using Microsoft.EntityFrameworkCore;
using Liabrary;
namespace Transaction.Models.RcvdMst
{
    /// <summary>
    /// EF Core context for branch receipts (RcvdMst), their lines (RcvdDet) and the issue lines they receive (IssueDet), pointed at the currently selected company database.
    /// </summary>
    public class RcvdMstContext : DbContext
    {
        private readonly string ConnString = "";
        /// <summary>
        /// A call with no arguments lands here rather than on the string constructor, because C#
        /// prefers the overload without defaulted parameters. ConnString therefore stays unset and
        /// no catalog rewrite runs.
        /// </summary>
        public RcvdMstContext()
        {

        }

        public RcvdMstContext(DbContextOptions<RcvdMstContext> options): base(options)
        {

        }

        public RcvdMstContext(string CONNSTRING = "")
        {
            // Read once here, so a context built before gCurDatabase changes keeps the catalog it
            // was built with.
            string MasterDb = Liabrary.GlobalVars.gCurDatabase;
            string Replace = "Initial Catalog=master";
            string To = "Initial Catalog=" + MasterDb;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, Replace, To);
            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Skipped when the options constructor already configured a provider, so those options
            // win over ConnString.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<IssueDet> IssueDet { get; set; }
        public virtual DbSet<RcvdDet> RcvdDet { get; set; }
        public virtual DbSet<RcvdMst> RcvdMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<RcvdDet>(entity =>
            {
                // IssueDetId is nullable, so this link is optional; RcvdId below is an int, so the
                // link to the header is required.
                entity.HasOne(d => d.IssueDet)
                    .WithMany(p => p.RcvdDet)
                    .HasForeignKey(d => d.IssueDetId);

                entity.HasOne(d => d.Rcvd)
                    .WithMany(p => p.RcvdDet)
                    .HasForeignKey(d => d.RcvdId);
            });

            modelBuilder.Entity<RcvdMst>(entity =>
            {
                entity.HasKey(e => e.RcvdId);
            });
        }
    }
}
