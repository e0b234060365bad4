/*
 * Entity Framework Core context on SQL Server for unload headers, their detail rows and the
 * SaleChlnMst records those rows point to. It can be built three ways: from injected options, with
 * no arguments, or from a raw connection string that passes through ReplaceString with the current
 * database before it is stored. OnConfiguring falls back to that stored string only when no
 * options were supplied. OnModelCreating sets the keys, column types, length limits and the two
 * relationships of LRUnLoadDet.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Liabrary;

namespace Transaction.Models.LRUnLoadMst
{
    public class LRUnLoadMstContext : DbContext
    {
        /// <summary>
        /// Only OnConfiguring reads this. It is readonly, so only a constructor sets it, and it
        /// stays empty unless the string constructor runs.
        /// </summary>
        private readonly string ConnString = "";
        /// <summary>
        /// A call with no arguments binds here rather than to the string overload, so ConnString
        /// stays empty.
        /// </summary>
        public LRUnLoadMstContext()
        {
            
        }
        
        /// <summary>
        /// With injected options the builder is already configured, so ConnString is never
        /// consulted.
        /// </summary>
        public LRUnLoadMstContext(DbContextOptions<LRUnLoadMstContext> options): base(options)
        {

        }

        public LRUnLoadMstContext(string CONNSTRING = "")
        {

            // The value is read once at construction, so changing gCurDatabase later does not
            // affect an existing instance.
            string MasterDb = Liabrary.GlobalVars.gCurDatabase;
            string Replace = "Initial Catalog=master";
            string To = "Initial Catalog=" + MasterDb;
            // ReplaceString receives the search text paired with the current catalog. For example,
            // with gCurDatabase set to Sales, Initial Catalog=master is paired with Initial
            // Catalog=Sales, and the result becomes ConnString.
            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, Replace, To);
            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Injected options take precedence, so the stored string is used only for instances
            // built without them.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<LRUnLoadDet> LRUnLoadDet { get; set; }
        public virtual DbSet<LRUnLoadMst> LRUnLoadMst { get; set; }
        public virtual DbSet<SaleChlnMst> SaleChlnMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // This is a metadata annotation only and does not change the mapping.
            modelBuilder.HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity<LRUnLoadDet>(entity =>
            {
                // Maps to SQL Server datetime rather than the provider's default datetime2.
                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                entity.Property(e => e.Remarks).HasMaxLength(100);

                // LRUnLoadId is a non-nullable int, so EF Core treats this relationship as
                // required, and by convention deleting a header cascades to its details.
                entity.HasOne(d => d.LRUnLoad)
                    .WithMany(p => p.LRUnLoadDet)
                    .HasForeignKey(d => d.LRUnLoadId);

                // SaleChlnId is nullable, so a detail row may exist without any SaleChlnMst.
                entity.HasOne(d => d.SaleChln)
                    .WithMany(p => p.LRUnLoadDet)
                    .HasForeignKey(d => d.SaleChlnId);
            });

            modelBuilder.Entity<LRUnLoadMst>(entity =>
            {
                // Declared explicitly because LRUnLoadId matches neither the Id nor the
                // LRUnLoadMstId naming convention. HasName only names the primary key constraint.
                entity.HasKey(e => e.LRUnLoadId)
                    .HasName("PK__LRUnLoad__092036CDD3336A89");

                entity.Property(e => e.ChlChr).HasMaxLength(6);

                entity.Property(e => e.ChlDt).HasColumnType("datetime");

                entity.Property(e => e.Code).HasMaxLength(8);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.Entry).HasMaxLength(8);

                entity.Property(e => e.IsPrint).HasMaxLength(2);

                entity.Property(e => e.MdfDate).HasColumnType("datetime");

                // Header remarks allow 400 characters, while detail remarks allow only 100.
                entity.Property(e => e.Remarks).HasMaxLength(400);
            });

            // SaleChlnId also needs an explicit key for the same naming reason. Each listed string
            // becomes nvarchar of the given length, and a string property left unlisted would keep
            // the provider's nvarchar(max).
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
            });
        }
    }
}
