/*
 * Maps purchase orders, delivery challans, purchase bills and their detail rows onto SQL Server
 * through Entity Framework Core. The connection comes by one of two routes. The first is
 * DbContextOptions built outside. The second is a raw connection string that the string
 * constructor rewrites, using the database name in Liabrary.GlobalVars.gCurDatabase, and keeps in
 * ConnString for OnConfiguring to apply. OnModelCreating then sets column types, lengths, key and
 * constraint names, and the foreign keys that link order lines, challan lines, bill lines and
 * sub-detail rows.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.PurcMst
{
    public class PurcMstContext : DbContext
    {
        /// <summary>
        /// Being readonly, only the initializer or a constructor can set it. Both the parameterless
        /// and the options constructors leave it at its initializer.
        /// </summary>
        readonly string ConnString = "";


        /// <summary>
        /// C# overload resolution prefers a candidate that needs no default arguments, so a bare
        /// new PurcMstContext() lands here rather than on the string constructor, and no database
        /// name is substituted.
        /// </summary>
        public PurcMstContext()
        {
        }

        /// <summary>
        /// Used when options are built outside, for example by dependency injection. If those
        /// options already name a provider, IsConfigured is true and ConnString is never read.
        /// </summary>
        public PurcMstContext(DbContextOptions<PurcMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Callers reach this constructor only by passing a string argument explicitly. The current
        /// database name is read from global state once, at construction, so a later change to
        /// gCurDatabase does not affect an existing context.
        /// </summary>
        public PurcMstContext(string CONNSTRING = "")
        {
            string CurDb = Liabrary.GlobalVars.gCurDatabase;
            string REPLACE = "Initial Catalog=master";
            string WITH = "Initial Catalog=" + CurDb;
            // Hands the input, the text "Initial Catalog=master", and "Initial Catalog=" plus the
            // current name to Liabrary.BaseClass.ReplaceString, and keeps its return value. For
            // example, with gCurDatabase "Sales" the replacement text is "Initial Catalog=Sales".
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, REPLACE, WITH);
            ConnString = CONNSTRING;
        }

        /// <summary>
        /// EF Core calls this when the context is first used. The IsConfigured check lets options
        /// from the options constructor win over the stored string.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// Each set exposes one of the seven mapped tables. They are virtual, so derived types or
        /// test doubles can override them.
        /// </summary>
        public virtual DbSet<PurcChlnDet> PurcChlnDet { get; set; }
        public virtual DbSet<PurcChlnMst> PurcChlnMst { get; set; }
        public virtual DbSet<PurcDet> PurcDet { get; set; }
        public virtual DbSet<PurcMst> PurcMst { get; set; }
        public virtual DbSet<PurcOrdDet> PurcOrdDet { get; set; }
        public virtual DbSet<PurcOrdMst> PurcOrdMst { get; set; }
        public virtual DbSet<PurcSubDet> PurcSubDet { get; set; }

        /// <summary>
        /// EF Core builds this model once per context type and caches it, so nothing here may
        /// depend on per-instance state such as ConnString.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Records the EF Core version the model was generated against as model metadata. It
            // adds nothing to the schema.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // Entities configured here without HasKey rely on EF Core's key convention: a property
            // named Id, or the type name plus Id, such as PurcChlnDetId.
            modelBuilder.Entity<PurcChlnDet>(entity =>
            {
                // The datetime column type overrides the provider default of datetime2, giving a
                // narrower range and coarser precision. SQL Server rejects values before the year
                // 1753.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                // For string properties, a max length makes the SQL Server column nvarchar(n)
                // instead of nvarchar(max), and longer values fail on save. ExpDt gets a length
                // here, not a datetime column type.
                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.Type).HasMaxLength(10);

                // Each challan line points to its challan header through PurcChlnId. The explicit
                // constraint name must match the name in the database.
                entity.HasOne(d => d.PurcChln)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcChlnId)
                    .HasConstraintName("FK_PurcChlnDet_PurcChlnMst_PurcChlnID");

                // No constraint name is given for the link to the order line, so EF Core generates
                // an FK_ name from the types and key.
                entity.HasOne(d => d.PurcOrdDet)
                    .WithMany(p => p.PurcChlnDet)
                    .HasForeignKey(d => d.PurcOrdDetId);
            });

            modelBuilder.Entity<PurcChlnMst>(entity =>
            {
                // The key must be declared because PurcChlnId matches neither Id nor
                // PurcChlnMstId, the names the convention looks for on this type. HasName keeps
                // the existing primary-key constraint name.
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
            });

            // Bill lines carry three optional parents: a challan line, a bill header and an order
            // line.
            modelBuilder.Entity<PurcDet>(entity =>
            {
                entity.Property(e => e.ChlChr).HasMaxLength(6);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DeliveryAt).HasMaxLength(20);

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(12);

                entity.Property(e => e.OrderNo).HasMaxLength(100);

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.Type).HasMaxLength(10);

                // A bill line can reach an order line directly through PurcOrdDetId, or indirectly
                // through its challan line, which also points to PurcOrdDet.
                entity.HasOne(d => d.PurcChlnDet)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcChlnDetId);

                // Ties each bill line to its bill header by PurcId, under a named constraint.
                entity.HasOne(d => d.Purc)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcId)
                    .HasConstraintName("FK_PurcDet_PurcMst_PurcID");

                entity.HasOne(d => d.PurcOrdDet)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcOrdDetId);
            });

            modelBuilder.Entity<PurcMst>(entity =>
            {
                // PurcId is not PurcMstId, so, as with the challan header, the key is declared
                // explicitly.
                entity.HasKey(e => e.PurcId)
                    .HasName("PK__PurcMst__C4AC698B1D85B65B");

                // Nine numbered groups of caption (30), formula (398) and sign (2) follow, all
                // with identical limits. Adding a tenth group needs three more lines here and
                // matching entity properties.
                entity.Property(e => e.AdLsFld1Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld1Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld1Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld2Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld2Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld2Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld3Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld3Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld3Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld4Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld4Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld4Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld5Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld5Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld5Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld6Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld6Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld6Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld7Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld7Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld7Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld8Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld8Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld8Sign).HasMaxLength(2);

                entity.Property(e => e.AdLsFld9Caption).HasMaxLength(30);

                entity.Property(e => e.AdLsFld9Formula).HasMaxLength(398);

                entity.Property(e => e.AdLsFld9Sign).HasMaxLength(2);

                // CashCredit and Mode on the bill header allow 14 characters, while PurcDet.Mode
                // allows 12.
                entity.Property(e => e.CashCredit).HasMaxLength(14);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.ChlNo).HasMaxLength(60);

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DueDate).HasColumnType("datetime");

                entity.Property(e => e.EDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FDate).HasColumnType("datetime");

                entity.Property(e => e.FormNo).HasMaxLength(40);

                entity.Property(e => e.FromOrdChl).HasMaxLength(14);

                entity.Property(e => e.InvDt).HasColumnType("datetime");

                entity.Property(e => e.InvNo).HasMaxLength(40);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.IsRcm).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(14);

                entity.Property(e => e.OrdDt).HasColumnType("datetime");

                entity.Property(e => e.OrdNo).HasMaxLength(60);

                entity.Property(e => e.RcvdDt).HasColumnType("datetime");

                entity.Property(e => e.RdUrd).HasMaxLength(40);

                // Remarks on the bill header allow 400 characters, four times the 100 used for
                // Remarks on every other entity in this model.
                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.SerialChr).HasMaxLength(6);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.TdsOnNetAmt).HasMaxLength(2);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);
            });

            // Order lines are the root that both challan lines and bill lines point back to.
            modelBuilder.Entity<PurcOrdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                // Status on an order line allows 14 characters, while PurcMst.Status allows only
                // 2.
                entity.Property(e => e.Status).HasMaxLength(14);

                entity.Property(e => e.Type).HasMaxLength(10);

                // Links each order line to its order header by PurcOrdId.
                entity.HasOne(d => d.PurcOrd)
                    .WithMany(p => p.PurcOrdDet)
                    .HasForeignKey(d => d.PurcOrdId);
            });

            modelBuilder.Entity<PurcOrdMst>(entity =>
            {
                // PurcOrdId is not PurcOrdMstId, so the convention would not find this key.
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

            // Sub-detail rows add several 60-character identifier fields and a 100-character
            // ProdNo beneath a single bill line.
            modelBuilder.Entity<PurcSubDet>(entity =>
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

                // Each sub-detail belongs to one PurcDet through PurcDetId. This is the deepest
                // level, below order line, challan line and bill line.
                entity.HasOne(d => d.PurcDet)
                    .WithMany(p => p.PurcSubDet)
                    .HasForeignKey(d => d.PurcDetId);
            });
        }
    }
}
