/*
 * Entity Framework Core context for the sale tables on SQL Server. A caller either supplies
 * ready-made options or passes a connection string. The string's master catalog clause goes
 * through BaseClass.ReplaceString together with a catalog clause built from
 * GlobalVars.gCurDatabase. OnConfiguring applies the stored string only when no options were
 * supplied. OnModelCreating maps seven entity sets: it sets string lengths and datetime column
 * types, names three primary keys, and declares the required foreign keys that link orders,
 * SaleChlnMst headers, SaleMst headers, lines and sub-lines.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Transaction.Models.SaleMst
{
    public class SaleMstContext : DbContext
    {
        /// <summary>
        /// Connection string read by OnConfiguring. Only the string constructor assigns it; with
        /// the other two constructors it keeps its initial value. With the options constructor,
        /// OnConfiguring skips it anyway.
        /// </summary>
        private readonly string ConnString = "";
        /// <summary>
        /// C# overload resolution prefers this constructor over the string one with an optional
        /// argument. So new SaleMstContext() lands here, never reads GlobalVars, and leaves
        /// ConnString at its initial value.
        /// </summary>
        public SaleMstContext()
        {
        }

        /// <summary>
        /// For callers that build their own options, for example through AddDbContext. When those
        /// options already name a provider, IsConfigured is true and OnConfiguring leaves them
        /// untouched.
        /// </summary>
        public SaleMstContext(DbContextOptions<SaleMstContext> options)
            : base(options)
        {
        }
        /// <summary>
        /// GlobalVars.gCurDatabase is read once, at construction. A later change to the current
        /// database does not affect a context that already exists; create a new one instead.
        /// </summary>
        public SaleMstContext(string CONNSTRING = "")
        {
            var DATABASENAME = GlobalVars.gCurDatabase;

            ////MASTER_DATABASE
            var MASTER_DATABASE = "Initial Catalog=master";
            // Example: if gCurDatabase holds ShopDb, this produces Initial Catalog=ShopDb. That is
            // the text handed to ReplaceString together with the master clause.
            var DATABASENAME1 = "Initial Catalog=" + DATABASENAME;

            // Reassigning the parameter only changes the local copy; the caller's string variable
            // stays as it was. What this context uses is the value returned by
            // BaseClass.ReplaceString.
            CONNSTRING = BaseClass.ReplaceString(CONNSTRING, MASTER_DATABASE, DATABASENAME1);
            this.ConnString = CONNSTRING;

        }

        /// <summary>
        /// EF Core calls this when the context is first used.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The guard keeps options from the options constructor in charge. It lets ConnString
            // apply only for contexts built without a provider.
            if (!optionsBuilder.IsConfigured)
            {
                // This fixes the provider as SQL Server, which the datetime column types
                // configured below also assume.
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// One set for each of the seven entities configured in OnModelCreating. The sets are
        /// virtual, so a derived context or test double can override them.
        /// </summary>
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual DbSet<SaleDet> SaleDet { get; set; }
        public virtual DbSet<SaleMst> SaleMst { get; set; }
        public virtual DbSet<SaleOrdDet> SaleOrdDet { get; set; }
        public virtual DbSet<SaleOrdMst> SaleOrdMst { get; set; }
        public virtual DbSet<SaleSubDet> SaleSubDet { get; set; }

        /// <summary>
        /// EF Core builds the model from this method once per context type and caches it. Edits
        /// here apply to new processes, not per instance.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Metadata annotation stored in the model only; it does not change any table or column
            // mapping.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // There is no HasKey call, so EF Core takes SaleChlnDetId as the key by its Id-suffix
            // convention.
            modelBuilder.Entity<SaleChlnDet>(entity =>
            {
                // HasColumnType("datetime") maps DateTime? values to SQL Server datetime instead
                // of datetime2. That type has a narrower range and rounds fractional seconds to
                // steps of about 3 ms, so a value read back may differ slightly from the one
                // written.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                // HasMaxLength becomes nvarchar(n) when a schema is generated. EF Core does not
                // check the length before saving, so an overlong value is rejected by the database
                // at SaveChanges.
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

                // SaleChlnId and SaleOrdDetId are non-nullable, so both links are required. Under
                // EF Core's default, deleting a SaleChlnMst or a SaleOrdDet cascades to its
                // SaleChlnDet rows.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);

                entity.HasOne(d => d.SaleOrdDet)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleOrdDetId);
            });

            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
                // This sets the primary key constraint name. The name matters only when a schema
                // or migration is generated from this model; queries do not use it.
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

                // SaleOrdId is non-nullable, so each SaleChlnMst requires a SaleOrdMst and, by
                // default, is deleted along with it. SaleOrdMst's own block sets up no
                // relationships.
                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleChlnMst)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            // SaleDet has four required parents. Each HasOne names both navigations, so EF Core
            // keeps the parent's collection and the child's reference in step after loading or
            // adding rows.
            modelBuilder.Entity<SaleDet>(entity =>
            {
                entity.Property(e => e.ChlChr).HasMaxLength(6);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DeliveryAt).HasMaxLength(20);

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.FDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Mode).HasMaxLength(12);

                // OrderNo allows 100 characters here but 200 on SaleChlnMst, so copying a long
                // value from the header to a line can fail at save.
                entity.Property(e => e.OrderNo).HasMaxLength(100);

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.ScmDFDate).HasColumnType("datetime");

                entity.Property(e => e.ScmDTDate).HasColumnType("datetime");

                entity.Property(e => e.ScmFDate).HasColumnType("datetime");

                entity.Property(e => e.ScmTDate).HasColumnType("datetime");

                entity.Property(e => e.SubString).HasMaxLength(400);

                entity.Property(e => e.TDate).HasColumnType("datetime");

                entity.Property(e => e.Type).HasMaxLength(10);

                entity.HasOne(d => d.SaleChlnDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleChlnDetId);

                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleChlnId);

                // This is the only configuration of the SaleMst to SaleDet link; the SaleMst block
                // below declares no relationships.
                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleId);

                entity.HasOne(d => d.SaleOrdDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleOrdDetId);
            });

            // The key is SaleId with a named constraint. Everything else in this block is column
            // length or datetime type; there are no relationships.
            modelBuilder.Entity<SaleMst>(entity =>
            {
                entity.HasKey(e => e.SaleId)
                    .HasName("PK__SaleMst__1EE3C3FF366DB480");

                entity.Property(e => e.AcEfct).HasMaxLength(2);

                entity.Property(e => e.AcStatus).HasMaxLength(2);

                // All nine AdLsFld groups get the same limits: caption 30, formula 398, sign 2.
                // Keep them uniform if a group is added.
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

                entity.Property(e => e.BillNoStr).HasMaxLength(400);

                entity.Property(e => e.BlockNo).HasMaxLength(200);

                entity.Property(e => e.CashCredit).HasMaxLength(14);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                // ChlNo is text here, unlike the long ChlNo on SaleChlnMst, so only this entity
                // gets a length for it.
                entity.Property(e => e.ChlNo).HasMaxLength(60);

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.ContainerNo).HasMaxLength(40);

                entity.Property(e => e.ContainerSealNo).HasMaxLength(40);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.DContactNo).HasMaxLength(40);

                entity.Property(e => e.DtStatus).HasMaxLength(2);

                entity.Property(e => e.DueDate).HasColumnType("datetime");

                entity.Property(e => e.EDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FormNo).HasMaxLength(10);

                entity.Property(e => e.FromOrdChl).HasMaxLength(14);

                entity.Property(e => e.GrDt).HasColumnType("datetime");

                entity.Property(e => e.GrNo).HasMaxLength(40);

                entity.Property(e => e.GrSrNo).HasMaxLength(40);

                entity.Property(e => e.InvChr).HasMaxLength(10);

                entity.Property(e => e.InvDt).HasColumnType("datetime");

                entity.Property(e => e.InvTime).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.IssDt).HasColumnType("datetime");

                entity.Property(e => e.LandMark).HasMaxLength(200);

                entity.Property(e => e.LocalOgs).HasMaxLength(10);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(100);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.MobNo).HasMaxLength(20);

                entity.Property(e => e.Mode).HasMaxLength(14);

                entity.Property(e => e.OrdDt).HasColumnType("datetime");

                entity.Property(e => e.OrdNo).HasMaxLength(200);

                entity.Property(e => e.RdUrd).HasMaxLength(40);

                entity.Property(e => e.RecDt).HasColumnType("datetime");

                entity.Property(e => e.RefName).HasMaxLength(200);

                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.SDate).HasColumnType("datetime");

                entity.Property(e => e.SIssDt).HasColumnType("datetime");

                entity.Property(e => e.SRecDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.Street).HasMaxLength(200);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);
            });

            // There is no HasKey call, so the key is SaleOrdDetId by convention. Its links to
            // SaleChlnDet and SaleDet are declared in those entities' blocks above.
            modelBuilder.Entity<SaleOrdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                // Remarks is limited to 100 characters here but allows 400 on SaleChlnDet and
                // SaleDet. Text copied from an order line to those lines fits; text copied the
                // other way may not.
                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.Status).HasMaxLength(14);

                entity.Property(e => e.Type).HasMaxLength(10);

                // The link to SaleOrdMst is required because SaleOrdId cannot be null. By default,
                // deleting an order cascades to its lines.
                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleOrdDet)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            modelBuilder.Entity<SaleOrdMst>(entity =>
            {
                // Named primary key, the third and last in this model. SaleOrdMst's relationships
                // are declared only from SaleOrdDet and SaleChlnMst.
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

            // There is no HasKey call, so the key is SaleSubDetId by convention. Its only
            // relationship is the required link to SaleDet below, so sub-rows are deleted with
            // their line by default.
            modelBuilder.Entity<SaleSubDet>(entity =>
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

                entity.HasOne(d => d.SaleDet)
                    .WithMany(p => p.SaleSubDet)
                    .HasForeignKey(d => d.SaleDetId);
            });
        }
    }
}
