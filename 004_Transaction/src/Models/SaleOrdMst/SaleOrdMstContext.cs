/*
 * EF Core context that exposes order headers and lines as DbSets and maps them to SQL Server. It
 * is built either from injected options or from a connection string whose master catalog is
 * swapped for the current database from GlobalVars. OnConfiguring applies that string only when no
 * options were supplied. OnModelCreating sets column types, string lengths, the header key name
 * and the header-to-lines foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Transaction.Models.SaleOrdMst
{
    public partial class SaleOrdMstContext : DbContext
    {
        private string ConnString = "";
        public SaleOrdMstContext()
        {
        }

        /// <summary>
        /// Options passed here mark the builder as configured, so OnConfiguring leaves ConnString
        /// unused.
        /// </summary>
        public SaleOrdMstContext(DbContextOptions<SaleOrdMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, because C# prefers an
        /// overload that needs no default values. So this rewrite runs only when a string is
        /// passed.
        /// </summary>
        public SaleOrdMstContext(string CONNSTRING = "")
        {

            // The database name is read once, at construction, so changing gCurDatabase later does
            // not affect an existing context.
            string CurDB = Liabrary.GlobalVars.gCurDatabase;

            string strMaster = "Initial Catalog=master";
            string strCurDB = "Initial Catalog=" + CurDB;

            // Swaps the catalog text. For example, with gCurDatabase set to Sales,
            // "Server=s;Initial Catalog=master" becomes "Server=s;Initial Catalog=Sales".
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

        public virtual DbSet<SaleOrdDet> SaleOrdDet { get; set; }
        public virtual DbSet<SaleOrdMst> SaleOrdMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<SaleOrdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt)
                    .HasMaxLength(10);

                entity.Property(e => e.IsPrint)
                    .HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp)
                    .HasMaxLength(20);

                entity.Property(e => e.RateAppOnField)
                    .HasMaxLength(40);

                entity.Property(e => e.Remarks)
                    .HasMaxLength(100);

                entity.Property(e => e.Status)
                    .HasMaxLength(14);

                entity.Property(e => e.Type)
                    .HasMaxLength(10);

                // SaleOrdId is a non-nullable int, so this is a required relationship. By default
                // EF Core cascades a header's delete to its lines.
                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleOrdDet)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            modelBuilder.Entity<SaleOrdMst>(entity =>
            {
                // Gives the key constraint this explicit name instead of the name EF Core would
                // generate.
                entity.HasKey(e => e.SaleOrdId)
                    .HasName("PK__SaleOrdM__5F253D9343456586");

                // EF Core does not check these lengths before saving, so an overlong value fails
                // only when SQL Server writes it.
                entity.Property(e => e.Code)
                    .HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry)
                    .HasMaxLength(8);

                entity.Property(e => e.IsPrint)
                    .HasMaxLength(2);

                entity.Property(e => e.LocalOgs)
                    .HasMaxLength(10);

                // SQL Server datetime columns hold dates from 1753 on at about 3 ms precision, so
                // finer DateTime values are rounded on save.
                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo)
                    .HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.OrdChr)
                    .HasMaxLength(6);

                entity.Property(e => e.OrdDt).HasColumnType("datetime");

                entity.Property(e => e.OrdNoStr)
                    .HasMaxLength(100);

                entity.Property(e => e.PtyRefNo)
                    .HasMaxLength(100);

                entity.Property(e => e.Remarks)
                    .HasMaxLength(100);
            });
        }
    }
}
