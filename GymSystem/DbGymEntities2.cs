using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace GymSystem
{
    /// <summary>
    /// The DbGym database. It is given, so nothing is created or checked here.
    /// </summary>
    public class DbGymEntities2 : DbContext
    {
        static DbGymEntities2()
        {
            Database.SetInitializer<DbGymEntities2>(null);
        }

        public DbGymEntities2()
            : base("name=DbGymEntities2")
        {
        }

        public DbSet<TblLogin> TblLogins { get; set; }
        public DbSet<TblForooshgah> TblForooshgahs { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }
}
