using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.UserMst
{
    /// <summary>
    /// EF Core context for UserMst, a master kept in the common database (gComDatabase).
    /// </summary>
    public partial class UserMstContext : DbContext
    {
        private string ConnString = "";
        public UserMstContext()
        {
        }

        public UserMstContext(DbContextOptions<UserMstContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the common database.
        /// </summary>
        public UserMstContext(string CONNSTRING = "")
            : this(CONNSTRING, Liabrary.GlobalVars.gComDatabase)
        {
        }

        /// <summary>
        /// Points a connection string written for the master catalog at the database named.
        /// </summary>
        public UserMstContext(string CONNSTRING, string DATABASE)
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

        public virtual DbSet<UserMst> UserMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<UserMst>(entity =>
            {
                entity.HasKey(e => e.UserId);

                entity.Property(e => e.CrtDate).HasColumnType("datetime");

                entity.Property(e => e.MdfDate).HasColumnType("datetime");
            });
        }
    }
}
