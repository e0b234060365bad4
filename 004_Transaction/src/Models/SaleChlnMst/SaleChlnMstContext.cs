/*
 * Maps the sale challan and sale order tables to Entity Framework Core on SQL Server. A context is
 * built either from supplied options or from a connection string whose master catalog fragment is
 * handed to Liabrary.BaseClass.ReplaceString along with the current database name from
 * Liabrary.GlobalVars. OnConfiguring applies that string only when the options have not already
 * chosen a provider. OnModelCreating sets column types, string lengths and keys, and adds the
 * foreign keys linking order master to order detail, challan master to challan detail to challan
 * sub-detail, and challan rows to order rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Transaction.Models.SaleChlnMst
{
    public class SaleChlnMstContext : DbContext
    {
        /// <summary>
        /// Connection string read by OnConfiguring; only the string constructor assigns it.
        /// </summary>
        string ConnString = "";
        public SaleChlnMstContext()
        {
        }

        /// <summary>
        /// Used when the caller supplies options; if those already name a provider, OnConfiguring
        /// leaves them alone and ConnString is not consulted.
        /// </summary>
        public SaleChlnMstContext(DbContextOptions<SaleChlnMstContext> options)
            : base(options)
        {


        }

        /// <summary>
        /// Passes the given text to Liabrary.BaseClass.ReplaceString together with "Initial
        /// Catalog=master" and "Initial Catalog=" plus Liabrary.GlobalVars.gCurDatabase, then keeps
        /// the result in ConnString. gCurDatabase is read once, here, so a later change to it has
        /// no effect on a context that already exists.
        /// </summary>
        public SaleChlnMstContext(string CONNSTRING = "") : base()
        {
            string currentDatabase = Liabrary.GlobalVars.gCurDatabase;
            string oS = "Initial Catalog=master";
            string nS = "Initial Catalog=" + currentDatabase;

            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, oS, nS);
            ConnString = CONNSTRING;
        }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // IsConfigured is true once a provider has been set through the options constructor,
            // so those settings take precedence over ConnString.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// One set per mapped table; they are virtual so subclasses or proxies can override them.
        /// </summary>
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual DbSet<SaleChlnSubDet> SaleChlnSubDet { get; set; }
        public virtual DbSet<SaleOrdDet> SaleOrdDet { get; set; }
        public virtual DbSet<SaleOrdMst> SaleOrdMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // Challan detail rows. Date columns use SQL Server's datetime type instead of EF
            // Core's default datetime2, and each HasMaxLength caps a string column, e.g. Remarks
            // at 400 characters.
            modelBuilder.Entity<SaleChlnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.ScmDFDate).HasColumnType("datetime");

                entity.Property(e => e.ScmDTDate).HasColumnType("datetime");

                entity.Property(e => e.ScmFDate).HasColumnType("datetime");

                entity.Property(e => e.ScmTDate).HasColumnType("datetime");

                entity.Property(e => e.SubString).HasMaxLength(400);

                entity.Property(e => e.Type).HasMaxLength(10);

                // Each challan detail belongs to a challan master through SaleChlnId; the
                // navigation is named SaleChln while its type is SaleChlnMst.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);

                // A challan detail can reference an order detail line through SaleOrdDetId, and
                // one order line can be referenced by many challan lines.
                entity.HasOne(d => d.SaleOrdDet)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleOrdDetId);
            });

            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
                // SaleChlnId matches neither the Id nor the SaleChlnMstId key convention, so the
                // key has to be declared here; HasName sets the name of the primary-key
                // constraint.
                entity.HasKey(e => e.SaleChlnId)
                    .HasName("PK__SaleChln__5A8E814A60183E9C");

                entity.Property(e => e.Add1).HasMaxLength(100);

                entity.Property(e => e.Add2).HasMaxLength(100);

                entity.Property(e => e.Add3).HasMaxLength(100);

                entity.Property(e => e.ChlChr).HasMaxLength(6);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.ChlTime).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.ContactNo).HasMaxLength(30);

                entity.Property(e => e.ContainerNo).HasMaxLength(40);

                entity.Property(e => e.ContainerSealNo).HasMaxLength(40);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DAdd1).HasMaxLength(100);

                entity.Property(e => e.DAdd2).HasMaxLength(100);

                entity.Property(e => e.DAdd3).HasMaxLength(100);

                entity.Property(e => e.DContactNo).HasMaxLength(30);

                entity.Property(e => e.DPinCode).HasMaxLength(20);

                entity.Property(e => e.DTinNo).HasMaxLength(40);

                entity.Property(e => e.DeliveryAt).HasMaxLength(20);

                entity.Property(e => e.Dimension).HasMaxLength(200);

                entity.Property(e => e.ERIRNo).HasMaxLength(60);

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FromOrdChl).HasMaxLength(14);

                entity.Property(e => e.GrDt).HasColumnType("datetime");

                entity.Property(e => e.GrNo).HasMaxLength(40);

                entity.Property(e => e.GrSrNo).HasMaxLength(40);

                entity.Property(e => e.InvNo).HasMaxLength(40);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(12);

                entity.Property(e => e.OrderNo).HasMaxLength(200);

                entity.Property(e => e.OwnerRisk).HasMaxLength(2);

                entity.Property(e => e.PinCode).HasMaxLength(20);

                entity.Property(e => e.RdUrd).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.TinNo).HasMaxLength(40);

                entity.Property(e => e.ToAcc).HasMaxLength(100);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);

                entity.Property(e => e.fromAcc).HasMaxLength(100);

                // A challan master can reference an order master through SaleOrdId; SaleOrdMst
                // exposes the reverse collection as SaleChlnMst.
                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleChlnMst)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            // Sub-detail rows belong to a challan detail. SaleChlnDetId is a non-nullable int, so
            // the relationship below is required, and by EF Core convention deleting a challan
            // detail cascades to these rows.
            modelBuilder.Entity<SaleChlnSubDet>(entity =>
            {
                entity.Property(e => e.ChasisNo).HasMaxLength(60);

                entity.Property(e => e.Colour).HasMaxLength(60);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.EngineNo).HasMaxLength(60);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.KeyNo).HasMaxLength(60);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.ProdNo).HasMaxLength(100);

                // Remarks is capped at 100 characters here but at 400 on the challan detail and
                // master, so text copied between them must fit the shorter limit.
                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.HasOne(d => d.SaleChlnDet)
                    .WithMany(p => p.SaleChlnSubDet)
                    .HasForeignKey(d => d.SaleChlnDetId);
            });

            // Order detail rows. SaleOrdId is a non-nullable int, so every order line must belong
            // to an order master and is deleted with it under EF Core's default cascade for
            // required relationships.
            modelBuilder.Entity<SaleOrdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.Status).HasMaxLength(14);

                entity.Property(e => e.Type).HasMaxLength(10);

                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleOrdDet)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            // The order master gets only key and column settings; its SaleOrdDet and SaleChlnMst
            // collections are wired by the HasOne calls on those dependent entities.
            modelBuilder.Entity<SaleOrdMst>(entity =>
            {
                // As with the challan master, SaleOrdId is not a conventional key name for
                // SaleOrdMst, so the key is declared explicitly.
                entity.HasKey(e => e.SaleOrdId)
                    .HasName("PK__SaleOrdM__5F253D9343456586");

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

                entity.Property(e => e.OrdNoStr).HasMaxLength(100);

                entity.Property(e => e.PtyRefNo).HasMaxLength(100);

                entity.Property(e => e.Remarks).HasMaxLength(100);
            });
        }
    }
}
