/*
 * Entity Framework Core context for SQL Server that maps six tables: an account master, a load
 * header with its detail lines, a sale challan header with its detail lines, and a sale header.
 * The string constructor rewrites a connection string from the master catalog to the database
 * named in Liabrary.GlobalVars.gCurDatabase and keeps it in ConnString. OnConfiguring applies
 * ConnString only when no options were passed in. OnModelCreating sets column sizes, datetime
 * column types, key names and the relationships; several of these lead back to AccMst through
 * separate foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace Transaction.Models.LRLoadMst
{
    public class LRLoadMstContext : DbContext
    {
        /// <summary>
        /// Written only by the string constructor. The parameterless and options constructors leave
        /// it at its initializer, so for those the connection comes from injected options or from
        /// the initializer alone.
        /// </summary>
        private readonly string ConnString = "";
        /// <summary>
        /// A call with no arguments binds here rather than to the string overload, because C#
        /// prefers a candidate that needs no default arguments. No catalog substitution happens on
        /// this path.
        /// </summary>
        public LRLoadMstContext()
        {
        }

        /// <summary>
        /// Used by dependency injection or tests. If the options already carry a provider,
        /// OnConfiguring sees IsConfigured as true and ignores ConnString.
        /// </summary>
        public LRLoadMstContext(DbContextOptions<LRLoadMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Reads the global current-database name once, at construction. A context made before
        /// gCurDatabase changes keeps pointing at the old catalog for its whole lifetime.
        /// </summary>
        public LRLoadMstContext(string CONNSTRING = "")
        {
            string CUR_DATABASE = Liabrary.GlobalVars.gCurDatabase;
            // The literal has no spaces around "=", and that exact text is what gets passed as the
            // fragment to replace. A connection string that spells the catalog differently, or
            // names another catalog, is passed through unchanged by this step.
            string OLD_DATABASE_NAME = "Initial Catalog=master";
            // For example, a gCurDatabase of "Shop01" gives "Initial Catalog=Shop01", the fragment
            // that takes the place of the master catalog.
            string NEW_DATABASE_NAME = "Initial Catalog=" + CUR_DATABASE;
            // The parameter itself is overwritten, so ConnString receives the rewritten value and
            // not the caller's text.
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, OLD_DATABASE_NAME, NEW_DATABASE_NAME);
            ConnString = CONNSTRING;
        }

        /// <summary>
        /// EF Core calls this on first use of the context, after the constructors have run. The
        /// IsConfigured check keeps options passed to the constructor from being overridden by
        /// ConnString.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        /// <summary>
        /// The sets are virtual so a subclass or test double can override them. Each one exposes
        /// the table configured for its entity in OnModelCreating.
        /// </summary>
        public virtual DbSet<AccMst> AccMst { get; set; }
        public virtual DbSet<LRLoadDet> LRLoadDet { get; set; }
        public virtual DbSet<LRLoadMst> LRLoadMst { get; set; }
        public virtual DbSet<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }
        public virtual DbSet<SaleMst> SaleMst { get; set; }

        /// <summary>
        /// EF Core builds this model once per context type and caches it. Changes here take effect
        /// for every instance, whatever constructor or connection string it used.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Adds metadata to the model only. It maps no table or column.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<AccMst>(entity =>
            {
                // Sets the database name of the primary key constraint so the model agrees with
                // the key already in the database. Without it, EF would expect its own
                // conventional name.
                entity.HasKey(e => e.AccId)
                    .HasName("PK__AccMst__91CBC3783E2894B3");

                entity.Property(e => e.AcNo).HasMaxLength(40);

                entity.Property(e => e.AccCode).HasMaxLength(30);

                // The only column in this entity marked required. Saving an AccMst with a null
                // AccName fails, while every other string here may be null.
                entity.Property(e => e.AccName)
                    .IsRequired()
                    .HasMaxLength(160);

                entity.Property(e => e.AccType).HasMaxLength(30);

                entity.Property(e => e.AdharNo).HasMaxLength(30);

                entity.Property(e => e.BankName).HasMaxLength(100);

                // Two-character columns such as this one and ISFirm, IsDnd, IsPrint, ShowAc and
                // StopAutoBill are plain strings in the model. EF does not check the length, so a
                // longer value is rejected by SQL Server when the change is saved.
                entity.Property(e => e.BlackList).HasMaxLength(2);

                entity.Property(e => e.BlockNo).HasMaxLength(200);

                entity.Property(e => e.BookChr).HasMaxLength(10);

                entity.Property(e => e.Branch).HasMaxLength(100);

                entity.Property(e => e.BrkWhatsAppNo).HasMaxLength(100);

                // Using the legacy datetime type instead of datetime2 limits stored dates to the
                // year 1753 onward, with roughly 3 ms precision. A default DateTime.MinValue fails
                // on insert, and time values get rounded. The same holds for every
                // HasColumnType("datetime") below.
                entity.Property(e => e.CSTDate).HasColumnType("datetime");

                entity.Property(e => e.CSTNo).HasMaxLength(40);

                entity.Property(e => e.CategoryType).HasMaxLength(20);

                entity.Property(e => e.CollAdd).HasMaxLength(80);

                entity.Property(e => e.CollRate).HasMaxLength(80);

                entity.Property(e => e.ContactPerson).HasMaxLength(60);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.CurCrDr).HasMaxLength(4);

                entity.Property(e => e.Division).HasMaxLength(80);

                entity.Property(e => e.ECCNO).HasMaxLength(40);

                entity.Property(e => e.FBlockNo).HasMaxLength(200);

                entity.Property(e => e.FLandMark).HasMaxLength(200);

                entity.Property(e => e.FStreet).HasMaxLength(200);

                entity.Property(e => e.FormNo).HasMaxLength(40);

                entity.Property(e => e.FullName).HasMaxLength(120);

                entity.Property(e => e.GSTDate).HasColumnType("datetime");

                entity.Property(e => e.GSTNo).HasMaxLength(40);

                entity.Property(e => e.Gender).HasMaxLength(12);

                entity.Property(e => e.IFSC).HasMaxLength(40);

                entity.Property(e => e.ISFirm).HasMaxLength(2);

                entity.Property(e => e.IsDnd).HasMaxLength(2);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LandMark).HasMaxLength(200);

                entity.Property(e => e.LocalOgs).HasMaxLength(20);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.MobNo).HasMaxLength(100);

                entity.Property(e => e.MobNo1).HasMaxLength(100);

                entity.Property(e => e.NewGSTDate).HasColumnType("datetime");

                entity.Property(e => e.NewGSTNo).HasMaxLength(40);

                // OpCrDr, OpCrDrReco, OpCrDrUSD and CurCrDr share the four-character limit. Any
                // value written to them must fit within it.
                entity.Property(e => e.OpCrDr).HasMaxLength(4);

                entity.Property(e => e.OpCrDrReco).HasMaxLength(4);

                entity.Property(e => e.OpCrDrUSD).HasMaxLength(4);

                entity.Property(e => e.PAN).HasMaxLength(40);

                entity.Property(e => e.PTaxDate).HasColumnType("datetime");

                entity.Property(e => e.PTaxNo).HasMaxLength(40);

                entity.Property(e => e.PhoneNo).HasMaxLength(100);

                entity.Property(e => e.PinCode).HasMaxLength(40);

                entity.Property(e => e.REGNO).HasMaxLength(40);

                entity.Property(e => e.Range).HasMaxLength(20);

                entity.Property(e => e.RangeAdd).HasMaxLength(80);

                entity.Property(e => e.RdUrd).HasMaxLength(40);

                entity.Property(e => e.Refferance).HasMaxLength(100);

                entity.Property(e => e.ShowAc).HasMaxLength(2);

                entity.Property(e => e.SrvTaxDate).HasColumnType("datetime");

                entity.Property(e => e.SrvTaxNo).HasMaxLength(40);

                entity.Property(e => e.StopAutoBill).HasMaxLength(2);

                entity.Property(e => e.Street).HasMaxLength(200);

                entity.Property(e => e.TAN).HasMaxLength(40);

                entity.Property(e => e.TINDate).HasColumnType("datetime");

                entity.Property(e => e.TINNo).HasMaxLength(40);

                entity.Property(e => e.TaxType).HasMaxLength(40);

                entity.Property(e => e.WhatsAppNo).HasMaxLength(100);

                // String lengths set with HasMaxLength map to nvarchar of that size on SQL Server,
                // because none of these properties is marked non-Unicode.
                entity.Property(e => e.eMail).HasMaxLength(200);
            });

            // No key is configured for this entity, so EF Core's naming convention must find one
            // on the class. The default key constraint name applies.
            modelBuilder.Entity<LRLoadDet>(entity =>
            {
                entity.Property(e => e.ChlInvNo).HasMaxLength(40);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Remarks).HasMaxLength(100);

                // The detail line points to up to three headers: a load header, a sale challan and
                // a sale. No OnDelete is set, so whether deleting a header cascades to these lines
                // depends on whether each foreign key property is nullable. Required keys cascade
                // by default.
                entity.HasOne(d => d.LRLoad)
                    .WithMany(p => p.LRLoadDet)
                    .HasForeignKey(d => d.LRLoadId);

                // The inverse collection SaleChlnMst.LRLoadDet gives a challan navigation access
                // to the load lines that reference it.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.LRLoadDet)
                    .HasForeignKey(d => d.SaleChlnId);

                // Pairs SaleId with SaleMst.LRLoadDet. Loading a sale with that collection
                // included returns the load lines that cite it.
                entity.HasOne(d => d.Sale)
                    .WithMany(p => p.LRLoadDet)
                    .HasForeignKey(d => d.SaleId);
            });

            // The header of a load. Its detail lines hang off it through LRLoadDet.LRLoadId, set
            // up above.
            modelBuilder.Entity<LRLoadMst>(entity =>
            {
                entity.HasKey(e => e.LRLoadId)
                    .HasName("PK__LRLoadMs__18433C86EAF5C546");

                // ChlChr, Code and Entry use the same 6, 8 and 8 lengths as in SaleChlnMst, and
                // Code and Entry match SaleMst as well. Values copied between these tables fit
                // without truncation.
                entity.Property(e => e.ChlChr).HasMaxLength(6);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.FromChl).HasMaxLength(20);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.LrDt).HasColumnType("datetime");

                entity.Property(e => e.LrNo).HasMaxLength(40);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                // Remarks here allows 400 characters, while LRLoadDet.Remarks allows only 100.
                // Text moved from the header to a line can be rejected.
                entity.Property(e => e.Remarks).HasMaxLength(400);

                // The only account link on the load header. AgentId refers to an AccMst row, and
                // AccMst.LRLoadMst lists the loads for each agent.
                entity.HasOne(d => d.Agent)
                    .WithMany(p => p.LRLoadMst)
                    .HasForeignKey(d => d.AgentId);
            });

            // No key is set here either, so the key comes from the class by convention.
            modelBuilder.Entity<SaleChlnDet>(entity =>
            {
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                // ExpDt is kept as a string of up to 10 characters, not as a datetime column. No
                // date-range check applies to it, and sorting compares text.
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

                // Each challan line belongs to one SaleChlnMst through SaleChlnId.
                // SaleChlnMst.SaleChlnDet holds the lines.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.SaleChlnDet)
                    .HasForeignKey(d => d.SaleChlnId);
            });

            // The challan header refers to AccMst four times. Because these relationships join the
            // same two types, each one must be paired with its own inverse collection explicitly;
            // EF Core cannot infer the pairing when several navigations link the same types.
            modelBuilder.Entity<SaleChlnMst>(entity =>
            {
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

                // FromOrdChl and the 14-character LocalOgs/Mode style fields here are shorter than
                // their SaleMst counterparts in some cases: Mode allows 12 characters here and 14
                // in SaleMst.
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

                // Names the foreign key constraint to match the existing database. Agent and DAcc
                // below set no name, so EF expects conventional names in the form
                // FK_SaleChlnMst_AccMst_AgentId.
                entity.HasOne(d => d.Acc)
                    .WithMany(p => p.SaleChlnMstAcc)
                    .HasForeignKey(d => d.AccId)
                    .HasConstraintName("FK_SaleChlnMst_AccMst_AccID");

                entity.HasOne(d => d.Agent)
                    .WithMany(p => p.SaleChlnMstAgent)
                    .HasForeignKey(d => d.AgentId);

                // Book is a second link to AccMst, separate from Acc. AccMst.SaleChlnMstBook
                // collects the challans that use an account as their book.
                entity.HasOne(d => d.Book)
                    .WithMany(p => p.SaleChlnMstBook)
                    .HasForeignKey(d => d.BookId)
                    .HasConstraintName("FK_SaleChlnMst_AccMst_BookID");

                // A delivery account link, kept apart from Acc so a challan can reference two
                // different AccMst rows.
                entity.HasOne(d => d.DAcc)
                    .WithMany(p => p.SaleChlnMstDAcc)
                    .HasForeignKey(d => d.DAccId);
            });

            // The sale header carries five separate links to AccMst, each paired with its own
            // collection on AccMst for the same reason as SaleChlnMst.
            modelBuilder.Entity<SaleMst>(entity =>
            {
                entity.HasKey(e => e.SaleId)
                    .HasName("PK__SaleMst__1EE3C3FF366DB480");

                entity.Property(e => e.AcEfct).HasMaxLength(2);

                entity.Property(e => e.AcStatus).HasMaxLength(2);

                // Nine groups, AdLsFld1 to AdLsFld9, each hold a 30-character caption, a
                // 398-character formula and a 2-character sign. A change to one group's limits
                // should be repeated across all nine so the groups stay alike.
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

                // CashCredit allows 14 characters, and Mode and FromOrdChl in this entity share
                // the same limit.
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

                // MobNo allows 20 characters here but 100 on AccMst. A number copied from an
                // account can be too long for a sale.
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

                // Acc and Book carry explicit constraint names; Agent, CreditAcc and DAcc below
                // fall back to conventional names.
                entity.HasOne(d => d.Acc)
                    .WithMany(p => p.SaleMstAcc)
                    .HasForeignKey(d => d.AccId)
                    .HasConstraintName("FK_SaleMst_AccMst_AccID");

                entity.HasOne(d => d.Agent)
                    .WithMany(p => p.SaleMstAgent)
                    .HasForeignKey(d => d.AgentId);

                entity.HasOne(d => d.Book)
                    .WithMany(p => p.SaleMstBook)
                    .HasForeignKey(d => d.BookId)
                    .HasConstraintName("FK_SaleMst_AccMst_BookID");

                // CreditAcc exists only on SaleMst. It adds a fifth foreign key to AccMst
                // alongside Acc, Agent, Book and DAcc, with AccMst.SaleMstCreditAcc as its
                // inverse.
                entity.HasOne(d => d.CreditAcc)
                    .WithMany(p => p.SaleMstCreditAcc)
                    .HasForeignKey(d => d.CreditAccId);

                // The last relationship configured. After this lambda returns, the model holds all
                // six entities, and later changes to the mapping must also match the existing
                // database schema.
                entity.HasOne(d => d.DAcc)
                    .WithMany(p => p.SaleMstDAcc)
                    .HasForeignKey(d => d.DAccId);
            });
        }
    }
}
