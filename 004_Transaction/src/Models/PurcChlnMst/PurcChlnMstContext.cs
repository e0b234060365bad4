/*
 * An Entity Framework Core context that maps purchase challan headers, lines and sub-lines, along
 * with purchase order headers and lines, to SQL Server. It can be built from ready-made options,
 * or from a connection string whose master catalog is switched to the current database.
 * OnConfiguring applies that string only when no options were supplied. OnModelCreating sets
 * column types, lengths and constraint names, and defines how the tables relate. It also drops the
 * properties that have no column.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace Transaction.Models.PurcChlnMst
{
    public class PurcChlnMstContext : DbContext
    { string ConnString = "";
        public PurcChlnMstContext()
        {
        }

        /// <summary>
        /// Options passed here already configure the builder, so OnConfiguring skips UseSqlServer
        /// and ConnString is never used.
        /// </summary>
        public PurcChlnMstContext(DbContextOptions<PurcChlnMstContext>  options)
            : base(options)
        {
        }
        /// <summary>
        /// Reads gCurDatabase once, at construction, so it must be set before the context is built.
        /// A later change does not affect this instance. For example, a value of Shop gives InitDB
        /// "Initial Catalog=Shop", and ReplaceString is handed the master text and this text. A
        /// call with no arguments binds to the parameterless constructor instead, because C#
        /// prefers an overload that needs no default values.
        /// </summary>
        public PurcChlnMstContext(string CONNSTRING = "")
        {
            string DB = Liabrary.GlobalVars.gCurDatabase;
            string DefDB = "Initial Catalog=master";
            string InitDB = "Initial Catalog=" + DB;
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, DefDB, InitDB);
            this.ConnString = CONNSTRING;
        }

        /// <summary>
        /// Runs on first use. The IsConfigured check lets injected options win over the stored
        /// string.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {

                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual DbSet<PurcChlnMst> PurcChlnMst { get; set; }
        public virtual DbSet<PurcChlnSubDet> PurcChlnSubDet { get; set; }
        /// <summary>
        /// PurcOrdDet and PurcOrdMst are included so challan lines can be joined to the order lines
        /// and orders they came from.
        /// </summary>
        public virtual DbSet<PurcOrdDet> PurcOrdDet { get; set; }
        public virtual DbSet<PurcOrdMst> PurcOrdMst { get; set; }
        

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034"); 
            
            // The key is PurcChlnDetId by the Id naming convention, since no HasKey is given.
            modelBuilder.Entity<PurcChlnDet>(entity =>
            {
                // Stored as SQL datetime rather than the provider's default date type for
                // DateTime.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.Type).HasMaxLength(10);

                // PurcChlnId is a non-nullable int, so EF Core treats this as required. By
                // default, deleting a header then cascades to its lines.
                entity.HasOne(d => d.PurcChln)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcChlnId)
                    .HasConstraintName("FK_PurcChlnDet_PurcChlnMst_PurcChlnID");

                // The nullable PurcOrdDetId makes this link optional. Unlike the sub-line link
                // below, no delete behavior is set here.
                entity.HasOne(d => d.PurcOrdDet)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcOrdDetId);

                // These properties have no column in the PurcChlnDet table.
                entity.Ignore(e => e.Amount);
                entity.Ignore(e => e.ManualItemCode);
                entity.Ignore(e => e.ManualItemName);
                entity.Ignore(e => e.ManualHsnCode);
                entity.Ignore(e => e.RtnReason);
                entity.Ignore(e => e.ComAmount);
                entity.Ignore(e => e.ProdNo);
                entity.Ignore(e => e.SuppType);
            });

             // Unlike the detail entities, the key and its constraint name are set explicitly
             // here.
             modelBuilder.Entity<PurcChlnMst>(entity =>
            {
                entity.HasKey(e => e.PurcChlnId)
                    .HasName("PK__PurcChln__4D5C8EAB50C9E952");

                entity.Property(e => e.ChlChr).HasMaxLength(6);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FromOrdChl).HasMaxLength(14);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RdUrd).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.SerialChr).HasMaxLength(6);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);

                // These properties have no column in the PurcChlnMst table.
                entity.Ignore(e => e.StationId);
                entity.Ignore(e => e.Custom);
                entity.Ignore(e => e.Backup);
            });


            

            // The key is PurcChlnSubDetId by convention. Its link to the detail line is set from
            // this side.
            modelBuilder.Entity<PurcChlnSubDet>(entity =>
            {
                entity.Property(e => e.ChasisNo).HasMaxLength(60);

                entity.Property(e => e.Colour).HasMaxLength(60);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.EngineNo).HasMaxLength(60);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.KeyNo).HasMaxLength(60);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.ProdNo).HasMaxLength(100);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                // The foreign key is nullable, but cascade is set explicitly. Deleting a
                // PurcChlnDet removes its sub-lines instead of leaving them with a null
                // PurcChlnDetId.
                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.PurcChlnSubDet)
                    .HasForeignKey(d => d.PurcChlnDetId)
                    .OnDelete(DeleteBehavior.Cascade);
            });

            // PurcOrdId is a non-nullable int, so each order line must belong to a PurcOrdMst.
            modelBuilder.Entity<PurcOrdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                // Status exists only on order lines, with room for 14 characters.
                entity.Property(e => e.Status).HasMaxLength(14);

                entity.Property(e => e.Type).HasMaxLength(10);

                entity.HasOne(d => d.PurcOrd)
                    .WithMany(p => p.PurcOrdDet)
                    .HasForeignKey(d => d.PurcOrdId);
            });

            // Only lengths and datetime types are set. The many per-bucket amount properties on
            // PurcOrdMst map by convention to columns of the same name.
            modelBuilder.Entity<PurcOrdMst>(entity =>
            {
                entity.HasKey(e => e.PurcOrdId)
                    .HasName("PK__PurcOrdM__8B3AD3412B0BDBCA");

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.OrdChr).HasMaxLength(6);

                entity.Property(e => e.OrdDt).HasColumnType("datetime");

                entity.Property(e => e.PtyRefNo).HasMaxLength(100);

                entity.Property(e => e.Remarks).HasMaxLength(100);
            });
        }
    }
}
