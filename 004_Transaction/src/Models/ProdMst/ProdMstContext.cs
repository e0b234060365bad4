/*
 * Entity Framework Core context on SQL Server for ProdMst headers and their ProdDet rows, built
 * the same three ways as the unload context: from injected options, with no arguments, or from a
 * connection string passed through ReplaceString with the current database. OnModelCreating sets
 * the ProdMst key, column types, length limits and the single relationship from ProdDet to
 * ProdMst.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Liabrary;
namespace Transaction.Models.ProdMst
{
    public class ProdMstContext : DbContext
    {
        private readonly string ConnString = "";
        public ProdMstContext()
        {

        }
        
        public ProdMstContext(DbContextOptions<ProdMstContext> options): base(options)
        {

        }
        
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, so this one runs only
        /// when a string is passed, even an empty one.
        /// </summary>
        public ProdMstContext(string CONNSTRING = "")
        {

            string MasterDb = Liabrary.GlobalVars.gCurDatabase;
            string Replace = "Initial Catalog=master";
            string To = "Initial Catalog=" + MasterDb;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, Replace, To);
            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Injected options win, and ConnString is used only for instances built without them.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<ProdDet> ProdDet { get; set; }
        public virtual DbSet<ProdMst> ProdMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<ProdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                // ProdDet remarks are limited to 198 characters, against 200 on ProdMst.
                entity.Property(e => e.Remarks).HasMaxLength(198);

                // HasConstraintName fixes the foreign key's name in the database, unlike the
                // relationships of LRUnLoadDet, which take the names EF Core generates.
                entity.HasOne(d => d.Prod)
                    .WithMany(p => p.ProdDet)
                    .HasForeignKey(d => d.ProdId)
                    .HasConstraintName("FK_ProdDet_ProdMst_ProdID");
            });

            modelBuilder.Entity<ProdMst>(entity =>
            {
                // Declared explicitly because ProdId does not match the ProdMstId naming
                // convention.
                entity.HasKey(e => e.ProdId)
                    .HasName("PK__ProdMst__042785E5C93BF122");

                entity.Property(e => e.BatchNo).HasMaxLength(50);

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LotNo).HasMaxLength(50);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Remarks).HasMaxLength(200);

                entity.Property(e => e.SerialChr).HasMaxLength(6);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");
            });
        }
    }
}
