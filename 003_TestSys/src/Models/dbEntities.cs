using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace TestSys.Models
{
    /// <summary>
    /// Object context for the testsystemModel container. One instance tracks every entity it loads
    /// or adds. Changes are written only when SaveChanges is called on this context.
    /// </summary>
    public class dbEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named dbEntities from the application config. The second
        /// argument is the default container name, which lets the bare entity set names used below
        /// resolve.
        /// </summary>
        public dbEntities()
            : base("name=dbEntities", "dbEntities")
        {
            // All three constructors set this so they behave the same. Reading a navigation
            // property on an attached entity then runs a query; on a detached entity it does not.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The string must be a full entity connection string, including the model metadata, or the
        /// "name=..." form.
        /// </summary>
        public dbEntities(string connectionString)
            : base(connectionString, "dbEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The connection must carry metadata for the dbEntities container, or the context cannot
        /// be built.
        /// </summary>
        public dbEntities(EntityConnection connection)
            : base(connection, "dbEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #region ObjectSet Properties
    
        public ObjectSet<admininfo> admininfo
        {
            get
            {
                // Created on first access and cached, so every later read returns the same
                // ObjectSet bound to this context.
                if ((_admininfo == null))
                {
                    // The set name must match the entity set name in the container exactly; a
                    // mismatch fails here.
                    _admininfo = base.CreateObjectSet<admininfo>("admininfo");
                }
                return _admininfo;
            }
        }
        private ObjectSet<admininfo> _admininfo;
    
        public ObjectSet<courses> courses
        {
            get
            {
                if ((_courses == null))
                {
                    _courses = base.CreateObjectSet<courses>("courses");
                }
                return _courses;
            }
        }
        private ObjectSet<courses> _courses;
    
        public ObjectSet<generalinfo> generalinfo
        {
            get
            {
                if ((_generalinfo == null))
                {
                    _generalinfo = base.CreateObjectSet<generalinfo>("generalinfo");
                }
                return _generalinfo;
            }
        }
        private ObjectSet<generalinfo> _generalinfo;
    
        public ObjectSet<groups> groups
        {
            get
            {
                if ((_groups == null))
                {
                    _groups = base.CreateObjectSet<groups>("groups");
                }
                return _groups;
            }
        }
        private ObjectSet<groups> _groups;
    
        public ObjectSet<permissions> permissions
        {
            get
            {
                if ((_permissions == null))
                {
                    _permissions = base.CreateObjectSet<permissions>("permissions");
                }
                return _permissions;
            }
        }
        private ObjectSet<permissions> _permissions;
    
        public ObjectSet<tests> tests
        {
            get
            {
                if ((_tests == null))
                {
                    _tests = base.CreateObjectSet<tests>("tests");
                }
                return _tests;
            }
        }
        private ObjectSet<tests> _tests;
    
        public ObjectSet<testsforgroups> testsforgroups
        {
            get
            {
                if ((_testsforgroups == null))
                {
                    _testsforgroups = base.CreateObjectSet<testsforgroups>("testsforgroups");
                }
                return _testsforgroups;
            }
        }
        private ObjectSet<testsforgroups> _testsforgroups;
    
        public ObjectSet<testsresults> testsresults
        {
            get
            {
                if ((_testsresults == null))
                {
                    _testsresults = base.CreateObjectSet<testsresults>("testsresults");
                }
                return _testsresults;
            }
        }
        private ObjectSet<testsresults> _testsresults;
    
        public ObjectSet<userinfo> userinfo
        {
            get
            {
                if ((_userinfo == null))
                {
                    _userinfo = base.CreateObjectSet<userinfo>("userinfo");
                }
                return _userinfo;
            }
        }
        private ObjectSet<userinfo> _userinfo;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the admininfo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToadmininfo(admininfo admininfo)
        {
            // Puts the entity into the Added state under the named set. Nothing reaches the
            // database until SaveChanges, and the name must match the set exactly.
            base.AddObject("admininfo", admininfo);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the courses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocourses(courses courses)
        {
            base.AddObject("courses", courses);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the generalinfo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogeneralinfo(generalinfo generalinfo)
        {
            base.AddObject("generalinfo", generalinfo);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the groups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogroups(groups groups)
        {
            base.AddObject("groups", groups);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the permissions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTopermissions(permissions permissions)
        {
            base.AddObject("permissions", permissions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotests(tests tests)
        {
            base.AddObject("tests", tests);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the testsforgroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotestsforgroups(testsforgroups testsforgroups)
        {
            base.AddObject("testsforgroups", testsforgroups);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the testsresults EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotestsresults(testsresults testsresults)
        {
            base.AddObject("testsresults", testsresults);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the userinfo EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTouserinfo(userinfo userinfo)
        {
            base.AddObject("userinfo", userinfo);
        }

        #endregion
    }
}
