/*
 * Maps twelve sales-related SQL Server tables (orders, challans, sale bills, sale returns,
 * adjustment bills and their detail and sub-detail lines) for Entity Framework Core. A caller
 * either passes ready-made options, or passes a connection string whose catalog text is rewritten
 * to the database held in Liabrary.GlobalVars.gCurDatabase; OnConfiguring then applies that string
 * only if no options were supplied. OnModelCreating sets primary key constraint names, column
 * lengths and datetime column types, and links the tables into chains: order to order line to
 * challan line to sale line, sale line to return line, and sale sub-line to return sub-line.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleRtnMstContext : DbContext
    {
        /// <summary>
        /// Starts empty, so the parameterless and options constructors leave it empty; only the
        /// string constructor fills it, and only OnConfiguring reads it.
        /// </summary>
        private string ConnString = "";
        /// <summary>
        /// A call written as new SaleRtnMstContext() binds here and not to the string overload,
        /// because C# prefers the overload that needs no default arguments, so the catalog rewrite
        /// below does not run.
        /// </summary>
        public SaleRtnMstContext()
        {
        }

        /// <summary>
        /// When these options already name a provider, OnConfiguring skips its own setup and the
        /// ConnString field is never used.
        /// </summary>
        public SaleRtnMstContext(DbContextOptions<SaleRtnMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Runs only when a string is passed explicitly. It reads the global current-database value
        /// at construction time, so that value must be set before the context is created, and a
        /// later change does not affect contexts that already exist.
        /// </summary>
        public SaleRtnMstContext(string CONNSTRING = "")
        {
            // If gCurDatabase is null, string concatenation treats it as empty, so NewCatalog
            // becomes just "Initial Catalog=".
            string CurrentDatabase = Liabrary.GlobalVars.gCurDatabase;

            // Only this exact text is looked for: a connection string written with
            // "Database=master", or with spaces around the equals sign, does not contain it. For
            // example, with gCurDatabase set to "Books", NewCatalog is "Initial Catalog=Books".
            string OrignalDatabase = "Initial Catalog=master";
            string NewCatalog = "Initial Catalog=" + CurrentDatabase;

            // The parameter itself is reassigned with the result of ReplaceString, and that result
            // is what the field keeps.
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, OrignalDatabase, NewCatalog);

            ConnString = CONNSTRING;
        }

        /// <summary>
        /// EF calls this the first time the context needs its configuration, which comes after the
        /// constructors have run, so ConnString already holds its final value by then.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // IsConfigured is true when the options constructor supplied a provider; checking it
            // keeps a second provider from being registered on the same options.
            if (!optionsBuilder.IsConfigured)
            {
                // With the parameterless constructor, the string passed here is the empty initial
                // value of the field.
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// Each set maps to a table named after its property, by EF convention, because no table
        /// name is configured in OnModelCreating.
        /// </summary>
        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual DbSet<SaleDet> SaleDet { get; set; }
        public virtual DbSet<SaleMst> SaleMst { get; set; }
        public virtual DbSet<SaleOrdDet> SaleOrdDet { get; set; }
        public virtual DbSet<SaleOrdMst> SaleOrdMst { get; set; }
        public virtual DbSet<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
        public virtual DbSet<SaleRtnDet> SaleRtnDet { get; set; }
        public virtual DbSet<SaleRtnMst> SaleRtnMst { get; set; }
        public virtual DbSet<SaleRtnSubDet> SaleRtnSubDet { get; set; }
        public virtual DbSet<SaleSubDet> SaleSubDet { get; set; }

        /// <summary>
        /// Runs once per context type when EF first builds the model, and the result is cached, so
        /// the configuration here does not depend on the state of any instance.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Recorded as model metadata only; it does not change column mappings or queries.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // AdjBillMst has no foreign keys of its own; SaleRtnAdjDet refers to it through
            // AdjBillId further down.
            modelBuilder.Entity<AdjBillMst>(entity =>
            {
                // HasName keeps the existing primary key constraint name. Without it, a migration
                // built from this model would use EF's default name of the form PK_AdjBillMst and
                // would try to rename the constraint.
                entity.HasKey(e => e.AdjBillId)
                    .HasName("PK__AdjBillM__38A1473759AC4700");

                // HasMaxLength sets the column length that EF uses for the column type and for
                // parameter sizes. EF does not check string lengths before saving, so a value that
                // is too long fails at the database when SaveChanges runs.
                entity.Property(e => e.BillNoChr).HasMaxLength(100);

                entity.Property(e => e.Code).HasMaxLength(8);

                // A SQL Server datetime column only holds dates from 1753 onward, rounded to about
                // 3 ms. A DateTime left at its default of 0001-01-01 cannot be saved here, and
                // 12:00:00.001 is stored as 12:00:00.000.
                entity.Property(e => e.Date).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FormName).HasMaxLength(100);

                entity.Property(e => e.Mode).HasMaxLength(8);

                entity.Property(e => e.Remarks).HasMaxLength(400);

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.VouChr).HasMaxLength(8);

                entity.Property(e => e.cType).HasMaxLength(40);
            });

            // No key is configured for SaleChlnDet, so EF finds it by its naming convention on the
            // entity class.
            modelBuilder.Entity<SaleChlnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                // ExpDt is a length-limited column rather than a datetime column, so a value such
                // as a ten-character date string uses up the whole limit.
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

                // Ties each challan line to its challan header. Delete behaviour is left to EF
                // convention, so it depends on whether SaleChlnId is nullable on the entity.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);

                // Ties a challan line back to the order line it fulfils. SaleDet uses the same
                // SaleOrdDetId link, so one order line can be reached from both challan lines and
                // sale lines.
                entity.HasOne(d => d.SaleOrdDet)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleOrdDetId);
            });

            // SaleChlnMst holds the billing address (Add1 to Add3) and a separate delivery address
            // (DAdd1 to DAdd3), each with its own contact, pin code and tin fields of matching
            // lengths.
            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
                entity.HasKey(e => e.SaleChlnId)
                    .HasName("PK__SaleChln__5A8E814A60183E9C");

                entity.Property(e => e.Add1).HasMaxLength(100);

                entity.Property(e => e.Add2).HasMaxLength(100);

                entity.Property(e => e.Add3).HasMaxLength(100);

                entity.Property(e => e.ChlChr).HasMaxLength(6);

                // ChlDt and ChlTime are both full datetime columns, so the date and the time part
                // of a challan are stored in separate columns.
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

                // SaleChlnMst and SaleDet allow 12 characters for Mode, while SaleMst and
                // SaleRtnMst allow 14 and AdjBillMst allows 8. A Mode value copied between these
                // tables has to fit the smallest column it lands in.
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

                // Links a challan header to the order header it was made from, alongside the
                // line-level link from SaleChlnDet to SaleOrdDet.
                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleChlnMst)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            // SaleDet is the hub of the model: it points to a challan line, a challan header, a
            // sale header and an order line, and return lines and sale sub-lines point back to it.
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

                // OrderNo here allows 100 characters, while SaleChlnMst allows 200 for the same
                // name.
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

                // Each of the four links below has its own foreign key property, and EF keeps
                // these keys independent. Nothing in this model forces SaleChlnDetId and
                // SaleChlnId to point to the same challan.
                entity.HasOne(d => d.SaleChlnDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleChlnDetId);

                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleChlnId);

                // Links a sale line to its SaleMst header. SaleMst configures no relationships
                // itself; its SaleDet and SaleRtnAdjDet collections are filled only through links
                // declared on the child entities.
                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleId);

                entity.HasOne(d => d.SaleOrdDet)
                    .WithMany(p => p.SaleDet)
                    .HasForeignKey(d => d.SaleOrdDetId);
            });

            // SaleMst and SaleRtnMst both declare nine groups of AdLsFld Caption, Formula and Sign
            // columns with the same lengths (30, 398 and 2). A value that fits one table therefore
            // fits the other, and a length change made to one should be made to both.
            modelBuilder.Entity<SaleMst>(entity =>
            {
                entity.HasKey(e => e.SaleId)
                    .HasName("PK__SaleMst__1EE3C3FF366DB480");

                entity.Property(e => e.AcEfct).HasMaxLength(2);

                entity.Property(e => e.AcStatus).HasMaxLength(2);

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

                // BillNoStr allows 400 characters, while the bill number column in AdjBillMst
                // (BillNoChr) allows 100.
                entity.Property(e => e.BillNoStr).HasMaxLength(400);

                entity.Property(e => e.BlockNo).HasMaxLength(200);

                entity.Property(e => e.CashCredit).HasMaxLength(14);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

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

            // Order lines hang from SaleOrdMst through SaleOrdId. Challan lines and sale lines
            // then refer to an order line, which makes it the start of the
            // order-to-challan-to-sale chain.
            modelBuilder.Entity<SaleOrdDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                // Order lines allow 100 characters of remarks, while challan and sale lines allow
                // 400 and return lines allow 600.
                entity.Property(e => e.Remarks).HasMaxLength(100);

                entity.Property(e => e.Status).HasMaxLength(14);

                entity.Property(e => e.Type).HasMaxLength(10);

                entity.HasOne(d => d.SaleOrd)
                    .WithMany(p => p.SaleOrdDet)
                    .HasForeignKey(d => d.SaleOrdId);
            });

            // SaleOrdMst declares no foreign keys. Its SaleOrdDet and SaleChlnMst collections are
            // filled through links configured on those child entities.
            modelBuilder.Entity<SaleOrdMst>(entity =>
            {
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

            // Each adjustment row points to three parents at once (an adjustment bill, a sale and
            // a sale return), so one return can be matched against several bills through several
            // rows.
            modelBuilder.Entity<SaleRtnAdjDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                // A row is linked to AdjBillMst through AdjBillId. Delete behaviour for this and
                // the two links below follows EF convention, based on whether each key property is
                // nullable.
                entity.HasOne(d => d.AdjBill)
                    .WithMany(p => p.SaleRtnAdjDet)
                    .HasForeignKey(d => d.AdjBillId);

                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.SaleRtnAdjDet)
                    .HasForeignKey(d => d.SaleId);

                entity.HasOne(d => d.SaleRtn)
                    .WithMany(p => p.SaleRtnAdjDet)
                    .HasForeignKey(d => d.SaleRtnId);
            });

            // A return line carries both its return header and the original sale line, so the sold
            // line can be traced back from the return.
            modelBuilder.Entity<SaleRtnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.ExpDt).HasMaxLength(10);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.RateApp).HasMaxLength(20);

                entity.Property(e => e.RateAppOnField).HasMaxLength(40);

                // Return lines allow 600 characters of remarks while sale lines allow 400, so
                // remarks copied from a return line to a sale line can exceed the shorter column.
                entity.Property(e => e.Remarks).HasMaxLength(600);

                entity.Property(e => e.ScmDFDate).HasColumnType("datetime");

                entity.Property(e => e.ScmDTDate).HasColumnType("datetime");

                entity.Property(e => e.ScmFDate).HasColumnType("datetime");

                entity.Property(e => e.ScmTDate).HasColumnType("datetime");

                entity.Property(e => e.SubString).HasMaxLength(400);

                entity.Property(e => e.Type).HasMaxLength(10);

                // Through SaleDetId, one sale line can have many return lines, for example when
                // the same line is returned in more than one return.
                entity.HasOne(d => d.SaleDet)
                    .WithMany(p => p.SaleRtnDet)
                    .HasForeignKey(d => d.SaleDetId);

                entity.HasOne(d => d.SaleRtn)
                    .WithMany(p => p.SaleRtnDet)
                    .HasForeignKey(d => d.SaleRtnId);
            });

            // The return header repeats the sale header's nine AdLsFld groups with the same
            // lengths. It also adds return-specific columns such as AdjBills, DocNo, Reason and
            // SaleSerial.
            modelBuilder.Entity<SaleRtnMst>(entity =>
            {
                entity.HasKey(e => e.SaleRtnId)
                    .HasName("PK__SaleRtnM__46147238E8F4D628");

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

                // AdjBills is a single 400-character column on the header, kept separately from
                // the per-bill rows in SaleRtnAdjDet.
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

                entity.Property(e => e.RdUrd).HasMaxLength(40);

                entity.Property(e => e.Reason).HasMaxLength(100);

                entity.Property(e => e.Remarks).HasMaxLength(200);

                entity.Property(e => e.SaleSerial).HasMaxLength(30);

                entity.Property(e => e.SerialChr).HasMaxLength(6);

                entity.Property(e => e.SerialDt).HasColumnType("datetime");

                entity.Property(e => e.Status).HasMaxLength(2);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                // TdsOnNetAmt has the same 2-character length used for flag-like columns such as
                // IsPrint and Status.
                entity.Property(e => e.TdsOnNetAmt).HasMaxLength(2);

                entity.Property(e => e.eBillDt).HasColumnType("datetime");

                entity.Property(e => e.eBillNo).HasMaxLength(40);
            });

            // Return sub-lines mirror SaleSubDet column for column, with the same lengths, so
            // per-unit details (chassis, engine, key, colour, product number) copy over without
            // truncation.
            modelBuilder.Entity<SaleRtnSubDet>(entity =>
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

                // Links a return sub-line to its return line, much as SaleSubDet links to SaleDet.
                entity.HasOne(d => d.SaleRtnDet)
                    .WithMany(p => p.SaleRtnSubDet)
                    .HasForeignKey(d => d.SaleRtnDetId);

                // Links the returned unit to the sale sub-line it came from, so a specific unit
                // can be traced from sale to return.
                entity.HasOne(d => d.SaleSubDet)
                    .WithMany(p => p.SaleRtnSubDet)
                    .HasForeignKey(d => d.SaleSubDetId);
            });

            // Sale sub-lines hold per-unit details under a sale line. Their only configured parent
            // is SaleDet, and SaleRtnSubDet refers back to them.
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

                // One sale line can have many sub-lines, one per unit detail row. Delete behaviour
                // is left to EF convention, based on whether SaleDetId is nullable.
                entity.HasOne(d => d.SaleDet)
                    .WithMany(p => p.SaleSubDet)
                    .HasForeignKey(d => d.SaleDetId);
            });
        }
    }
}
