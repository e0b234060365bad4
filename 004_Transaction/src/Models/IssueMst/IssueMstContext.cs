/*
 * Opens EF Core sessions over IssueMst, IssueDet and PurcChlnDet. The SQL Server connection comes
 * either from injected options or from a string whose catalog is swapped for
 * Liabrary.GlobalVars.gCurDatabase. OnModelCreating ties each IssueDet to one header and to one
 * challan line.
 */
using Microsoft.EntityFrameworkCore;
using Liabrary;
namespace Transaction.Models.IssueMst
{
    /// <summary>
    /// EF Core context for branch issues (IssueMst) and their lines (IssueDet), pointed at the currently selected company database.
    /// </summary>
    public class IssueMstContext : DbContext
    {
        private readonly string ConnString = "";
        public IssueMstContext()
        {

        }

        public IssueMstContext(DbContextOptions<IssueMstContext> options): base(options)
        {

        }

        /// <summary>
        /// A call with no argument binds to the parameterless constructor, so the catalog swap runs
        /// only when a string is passed. gCurDatabase is read once here, so a later database switch
        /// does not move a context that already exists.
        /// </summary>
        public IssueMstContext(string CONNSTRING = "")
        {
            string MasterDb = Liabrary.GlobalVars.gCurDatabase;
            string Replace = "Initial Catalog=master";
            string To = "Initial Catalog=" + MasterDb;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, Replace, To);
            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A context built from options is already configured, so the stored ConnString is used
            // only when no options were supplied.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<IssueDet> IssueDet { get; set; }
        public virtual DbSet<IssueMst> IssueMst { get; set; }
        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<IssueDet>(entity =>
            {
                entity.HasOne(d => d.Issue)
                    .WithMany(p => p.IssueDet)
                    .HasForeignKey(d => d.IssueId);

                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.IssueDet)
                    .HasForeignKey(d => d.PurcChlnDetId);
            });

            modelBuilder.Entity<IssueMst>(entity =>
            {
                entity.HasKey(e => e.IssueId);
            });
        }
    }
}
