using System;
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

        /// <summary>Adds the entity and saves it.</summary>
        internal static void Add<T>(T entity) where T : class
        {
            using (var db = new TestUpContext())
            {
                db.Set<T>().Add(entity);
                db.SaveChanges();
            }
        }

        /// <summary>Changes the entity with this key and saves it; a key that matches nothing changes nothing.</summary>
        internal static void Change<T>(int id, Action<T> change) where T : class
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Set<T>().Find(id);
                if (stored == null)
                    return;
                change(stored);
                db.SaveChanges();
            }
        }

        /// <summary>Removes the entity with this key; a key that matches nothing changes nothing.</summary>
        internal static void Remove<T>(int id) where T : class
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Set<T>().Find(id);
                if (stored == null)
                    return;
                db.Set<T>().Remove(stored);
                db.SaveChanges();
            }
        }
    }
}
