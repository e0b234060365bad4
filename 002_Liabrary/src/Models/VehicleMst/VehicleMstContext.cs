using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.VehicleMst
{
    /// <summary>
    /// EF Core context for VehicleMst, a master kept in the common database (gComDatabase); the current year database (gCurDatabase) holds a copy of the rows the firm uses.
    /// </summary>
    public partial class VehicleMstContext : DbContext
    {
        private string ConnString = "";
        public VehicleMstContext()
        {
        }

        public VehicleMstContext(DbContextOptions<VehicleMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the common database.
        /// </summary>
        public VehicleMstContext(string CONNSTRING = "")
            : this(CONNSTRING, Liabrary.GlobalVars.gComDatabase)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the database named.
        /// </summary>
        public VehicleMstContext(string CONNSTRING, string DATABASE)
        {
            string strMaster = "Initial Catalog=master";
            string strDB = "Initial Catalog=" + DATABASE;

            CONNSTRING = Liabrary.BaseClass.ReplaceString(CONNSTRING, strMaster, strDB);

            this.ConnString = CONNSTRING;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(ConnString);
            }
        }

        public virtual DbSet<VehicleMst> VehicleMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<VehicleMst>(entity =>
            {
                entity.HasKey(e => e.VehicleId);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });
        }
    }
}
