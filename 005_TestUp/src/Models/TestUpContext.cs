using System.Data.Entity;

namespace TestUp.Models
{
    /// <summary>
    /// The TestUp database (connection string TestUpContext). Its tables come from App_Data/schema.sql,
    /// so Entity Framework neither creates nor checks them.
    /// </summary>
    public class TestUpContext : DbContext
    {
        static TestUpContext()
        {
            Database.SetInitializer<TestUpContext>(null);
        }

        public TestUpContext() : base("name=TestUpContext") { }

        public DbSet<UserInfo> UserInfoes { get; set; }
        public DbSet<Group> Groups { get; set; }
        public DbSet<Permission> Permissions { get; set; }
        public DbSet<Course> Courses { get; set; }
        public DbSet<Test> Tests { get; set; }
        public DbSet<PendingTest> PendingTests { get; set; }
    }
}
