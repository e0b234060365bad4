/*
 * Maps purchase and purchase-return tables on SQL Server with Entity Framework Core. A purchase
 * header (PurcMst) owns lines (PurcDet) and sub-lines (PurcSubDet), and a return header
 * (PurcRtnMst) has its own lines and sub-lines that point back to the purchase rows. Adjustment
 * bills (AdjBillMst) are tied to returns and purchases through PurcRtnAdjDet. The connection
 * string is fixed at construction, either from caller options or from a raw string whose catalog
 * text is rewritten with the current database name. OnModelCreating sets column sizes, datetime
 * types, key names and foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Liabrary;
using static Liabrary.BaseClass;

namespace Transaction.Models.PurcRtnMst
{
    /// <summary>
    /// Each instance keeps its own connection string, and that string is assigned only in a
    /// constructor, so the database chosen at construction stays for the life of the context.
    /// </summary>
    public class PurcRtnMstContext : DbContext
    {
        /// <summary>
        /// Keeps this initial value when the parameterless or options constructor is used;
        /// OnConfiguring reads it only if no provider is configured yet.
        /// </summary>
        private readonly string ConnString = "";
        
        /// <summary>
        /// C# chooses this constructor for a call with no arguments over the overload whose only
        /// parameter has a default, so new PurcRtnMstContext() skips the catalog rewrite entirely.
        /// </summary>
        public PurcRtnMstContext()
                    {
        }
        public PurcRtnMstContext(string CONNSTRING = "")
        {
            // Read once here, so a later change to the global does not reach a context that is
            // already built.
            string FromDatabase = GlobalVars.gCurDatabase;
            // For example, with gCurDatabase set to Shop, the search text is "Initial
            // Catalog=master" and the replacement is "Initial Catalog=Shop".
            string FromStr = "Initial Catalog=" + "master";
            string ToStr = "Initial Catalog=" + FromDatabase;
            // The parameter is overwritten with the result of ReplaceString before it is stored,
            // so ConnString holds the rewritten text, not the string the caller passed.
            CONNSTRING = ReplaceString(CONNSTRING, FromStr, ToStr);
            ConnString = CONNSTRING;
        }

        /// <summary>
        /// Used when the caller or a dependency injection container supplies options; if those
        /// options already set a provider, OnConfiguring leaves them unchanged and ConnString is
        /// never read.
        /// </summary>
        public PurcRtnMstContext(DbContextOptions<PurcRtnMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Each DbSet exposes one table for querying and saving; these eight are the entity types
        /// this context maps, and each is configured in OnModelCreating below.
        /// </summary>
        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }
        public virtual DbSet<PurcDet> PurcDet { get; set; }
        public virtual DbSet<PurcMst> PurcMst { get; set; }
        public virtual DbSet<PurcRtnAdjDet> PurcRtnAdjDet { get; set; }
        public virtual DbSet<PurcRtnDet> PurcRtnDet { get; set; }
        public virtual DbSet<PurcRtnMst> PurcRtnMst { get; set; }
        public virtual DbSet<PurcRtnSubDet> PurcRtnSubDet { get; set; }
        public virtual DbSet<PurcSubDet> PurcSubDet { get; set; }

        /// <summary>
        /// Runs when the context is first used, after any constructor options are applied;
        /// IsConfigured is true only when those options already chose a database provider.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                // Uses the string fixed at construction and does not consult GlobalVars again, so
                // switching the current database needs a new context.
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// EF Core builds and caches the model once per context type, so these settings apply to
        /// every instance, whichever constructor created it.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Stores the EF Core version as model metadata; it does not change how columns or
            // queries are mapped.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<AdjBillMst>(entity =>
            {
                // AdjBillId matches neither the Id nor the AdjBillMstId naming convention, so the
                // key is declared here, and the constraint name is set to match the existing
                // database key.
                entity.HasKey(e => e.AdjBillId)
                    .HasName("PK__AdjBillM__38A1473759AC4700");

                // HasMaxLength on a string gives a bounded column, nvarchar(100) here by default
                // on SQL Server; EF Core does not check the length before saving, so the database
                // rejects longer text.
                entity.Property(e => e.BillNoChr).HasMaxLength(100);

                entity.Property(e => e.Code).HasMaxLength(8);

                // The datetime type, unlike EF Core's default datetime2, accepts only dates from
                // the year 1753 onward and rounds times to about 3 milliseconds, so
                // DateTime.MinValue cannot be saved.
                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FormName).HasMaxLength(100);

                entity.Property(e => e.Mode).HasMaxLength(8);

                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.VouChr).HasMaxLength(8);

                entity.Property(e => e.cType).HasMaxLength(40);
            });

            // PurcDet has no HasKey call, so its key comes from EF Core's naming convention on the
            // entity class.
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

                // One purchase header owns many PurcDet rows through PurcId, and only this
                // relationship names its constraint explicitly. By convention a non-nullable
                // PurcId makes deleting a header cascade to its lines, while a nullable one sets
                // the key to null on loaded rows instead.
                entity.HasOne(d => d.Purc)
                    .WithMany(p => p.PurcDet)
                    .HasForeignKey(d => d.PurcId)
                    .HasConstraintName("FK_PurcDet_PurcMst_PurcID");
            });

            modelBuilder.Entity<PurcMst>(entity =>
            {
                // PurcId fits neither the Id nor the PurcMstId convention, so the key must be
                // declared here for PurcDet and the return tables to reference it.
                entity.HasKey(e => e.PurcId)
                    .HasName("PK__PurcMst__C4AC698B1D85B65B");

                // Nine numbered groups of caption, formula and sign follow, with limits of 30, 398
                // and 2 characters, and PurcRtnMst repeats them unchanged; adding a group needs a
                // matching property on the entity as well as these lines.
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

                // Purchase remarks allow 400 characters while PurcRtnMst allows 200, so copying a
                // 300-character purchase remark into a return header would exceed the return
                // column.
                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.SerialChr).HasMaxLength(6);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.TdsOnNetAmt).HasMaxLength(2);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);
            });

            // PurcRtnAdjDet has three foreign keys, one each to an adjustment bill, a purchase and
            // a return, so each of its rows ties one record from each of these headers together.
            modelBuilder.Entity<PurcRtnAdjDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.HasOne(d => d.AdjBill)
                    .WithMany(p => p.PurcRtnAdjDet)
                    .HasForeignKey(d => d.AdjBillId);

                entity.HasOne(d => d.Purc)
                    .WithMany(p => p.PurcRtnAdjDet)
                    .HasForeignKey(d => d.PurcId);

                entity.HasOne(d => d.PurcRtn)
                    .WithMany(p => p.PurcRtnAdjDet)
                    .HasForeignKey(d => d.PurcRtnId);
            });

            // Each return line points to its return header and, through PurcDetId, to the purchase
            // line it comes from, so a return mirrors the purchase at line level.
            modelBuilder.Entity<PurcRtnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                // Return line remarks allow 600 characters, more than the 100 allowed on PurcDet,
                // so text copied from a return line to a purchase line may not fit.
                entity.Property(e => e.Remarks).HasMaxLength(600);

                entity.Property(e => e.SubString).HasMaxLength(400);

                entity.Property(e => e.Type).HasMaxLength(10);

                entity.HasOne(d => d.PurcDet)
                    .WithMany(p => p.PurcRtnDet)
                    .HasForeignKey(d => d.PurcDetId);

                entity.HasOne(d => d.PurcRtn)
                    .WithMany(p => p.PurcRtnDet)
                    .HasForeignKey(d => d.PurcRtnId);
            });

            modelBuilder.Entity<PurcRtnMst>(entity =>
            {
                // PurcRtnId is declared as the key for the same reason as PurcId: it fits neither
                // the Id nor the PurcRtnMstId convention.
                entity.HasKey(e => e.PurcRtnId)
                    .HasName("PK__PurcRtnM__B2533B9A4B72EA1D");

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

                // AdjBills is a plain text column limited to 400 characters and is separate from
                // the PurcRtnAdjDet rows; nothing in this model keeps the two in step.
                entity.Property(e => e.AdjBills).HasMaxLength(400);

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DocDt).HasColumnType("datetime");

                entity.Property(e => e.DocNo).HasMaxLength(40);

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.EntryFor).HasMaxLength(20);

                entity.Property(e => e.FromOrdChl).HasMaxLength(14);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(14);

                entity.Property(e => e.NewOld).HasMaxLength(14);

                entity.Property(e => e.PurcSerial).HasMaxLength(30);

                entity.Property(e => e.Reason).HasMaxLength(100);

                entity.Property(e => e.Remarks).HasMaxLength(200);

                entity.Property(e => e.SerialChr).HasMaxLength(6);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.TdsOnNetAmt).HasMaxLength(2);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);
            });

            // Return sub-lines refer both to their return line and to the purchase sub-line they
            // come from, the same pairing PurcRtnDet makes one level up.
            modelBuilder.Entity<PurcRtnSubDet>(entity =>
            {
                // Chassis, colour, engine, key, product number and remarks limits are the same as
                // on PurcSubDet, so values copied between the two tables fit either column.
                entity.Property(e => e.ChasisNo).HasMaxLength(60);

                entity.Property(e => e.Colour).HasMaxLength(60);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.EngineNo).HasMaxLength(60);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.KeyNo).HasMaxLength(60);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.ProdNo).HasMaxLength(100);

                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.HasOne(d => d.PurcRtnDet)
                    .WithMany(p => p.PurcRtnSubDet)
                    .HasForeignKey(d => d.PurcRtnDetId);

                entity.HasOne(d => d.PurcSubDet)
                    .WithMany(p => p.PurcRtnSubDet)
                    .HasForeignKey(d => d.PurcSubDetId);
            });

            // PurcSubDet declares only its link to PurcDet; the link from return sub-lines to it
            // is configured on PurcRtnSubDet above.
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

                entity.HasOne(d => d.PurcDet)
                    .WithMany(p => p.PurcSubDet)
                    .HasForeignKey(d => d.PurcDetId);
            });
        }
    }
}
