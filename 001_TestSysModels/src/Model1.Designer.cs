using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TestSys.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class dbEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new dbEntities object using the connection string found in the 'dbEntities' section of the application configuration file.
        /// </summary>
        public dbEntities() : base("name=dbEntities", "dbEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new dbEntities object.
        /// </summary>
        public dbEntities(string connectionString) : base(connectionString, "dbEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new dbEntities object.
        /// </summary>
        public dbEntities(EntityConnection connection) : base(connection, "dbEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        #endregion
        #region ObjectSet Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<admininfo> admininfo
        {
            get
            {
                if ((_admininfo == null))
                {
                    _admininfo = base.CreateObjectSet<admininfo>("admininfo");
                }
                return _admininfo;
            }
        }
        private ObjectSet<admininfo> _admininfo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="admininfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class admininfo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new admininfo object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        public static admininfo Createadmininfo(global::System.Int64 uID)
        {
            admininfo admininfo = new admininfo();
            admininfo.UID = uID;
            return admininfo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UID
        {
            get
            {
                return _UID;
            }
            set
            {
                if (_UID != value)
                {
                    OnUIDChanging(value);
                    ReportPropertyChanging("UID");
                    _UID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UID");
                    OnUIDChanged();
                }
            }
        }
        private global::System.Int64 _UID;
        partial void OnUIDChanging(global::System.Int64 value);
        partial void OnUIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "admininfo_ibfk_1", "generalinfo")]
        public generalinfo generalinfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<generalinfo> generalinfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "courses_ibfk_1", "courses")]
        public EntityCollection<courses> courses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<courses>("testsystemModel.courses_ibfk_1", "courses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<courses>("testsystemModel.courses_ibfk_1", "courses", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="courses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class courses : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new courses object.
        /// </summary>
        /// <param name="courseOwner">Initial value of the CourseOwner property.</param>
        /// <param name="courseID">Initial value of the CourseID property.</param>
        /// <param name="courseName">Initial value of the CourseName property.</param>
        public static courses Createcourses(global::System.Int64 courseOwner, global::System.Int32 courseID, global::System.String courseName)
        {
            courses courses = new courses();
            courses.CourseOwner = courseOwner;
            courses.CourseID = courseID;
            courses.CourseName = courseName;
            return courses;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CourseOwner
        {
            get
            {
                return _CourseOwner;
            }
            set
            {
                OnCourseOwnerChanging(value);
                ReportPropertyChanging("CourseOwner");
                _CourseOwner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseOwner");
                OnCourseOwnerChanged();
            }
        }
        private global::System.Int64 _CourseOwner;
        partial void OnCourseOwnerChanging(global::System.Int64 value);
        partial void OnCourseOwnerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CourseID
        {
            get
            {
                return _CourseID;
            }
            set
            {
                if (_CourseID != value)
                {
                    OnCourseIDChanging(value);
                    ReportPropertyChanging("CourseID");
                    _CourseID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CourseID");
                    OnCourseIDChanged();
                }
            }
        }
        private global::System.Int32 _CourseID;
        partial void OnCourseIDChanging(global::System.Int32 value);
        partial void OnCourseIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CourseName
        {
            get
            {
                return _CourseName;
            }
            set
            {
                OnCourseNameChanging(value);
                ReportPropertyChanging("CourseName");
                _CourseName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CourseName");
                OnCourseNameChanged();
            }
        }
        private global::System.String _CourseName;
        partial void OnCourseNameChanging(global::System.String value);
        partial void OnCourseNameChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "courses_ibfk_1", "admininfo")]
        public admininfo admininfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<admininfo> admininfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsincourse", "tests")]
        public EntityCollection<tests> tests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tests>("testsystemModel.testsincourse", "tests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tests>("testsystemModel.testsincourse", "tests", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="generalinfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class generalinfo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new generalinfo object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        /// <param name="login">Initial value of the Login property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="permID">Initial value of the PermID property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="regDate">Initial value of the RegDate property.</param>
        /// <param name="isLoggedIn">Initial value of the IsLoggedIn property.</param>
        public static generalinfo Creategeneralinfo(global::System.Int64 uID, global::System.String login, global::System.String password, global::System.SByte permID, global::System.String firstName, global::System.String lastName, global::System.DateTime regDate, global::System.Boolean isLoggedIn)
        {
            generalinfo generalinfo = new generalinfo();
            generalinfo.UID = uID;
            generalinfo.Login = login;
            generalinfo.Password = password;
            generalinfo.PermID = permID;
            generalinfo.FirstName = firstName;
            generalinfo.LastName = lastName;
            generalinfo.RegDate = regDate;
            generalinfo.IsLoggedIn = isLoggedIn;
            return generalinfo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UID
        {
            get
            {
                return _UID;
            }
            set
            {
                if (_UID != value)
                {
                    OnUIDChanging(value);
                    ReportPropertyChanging("UID");
                    _UID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UID");
                    OnUIDChanged();
                }
            }
        }
        private global::System.Int64 _UID;
        partial void OnUIDChanging(global::System.Int64 value);
        partial void OnUIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Login
        {
            get
            {
                return _Login;
            }
            set
            {
                OnLoginChanging(value);
                ReportPropertyChanging("Login");
                _Login = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Login");
                OnLoginChanged();
            }
        }
        private global::System.String _Login;
        partial void OnLoginChanging(global::System.String value);
        partial void OnLoginChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.SByte PermID
        {
            get
            {
                return _PermID;
            }
            set
            {
                OnPermIDChanging(value);
                ReportPropertyChanging("PermID");
                _PermID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PermID");
                OnPermIDChanged();
            }
        }
        private global::System.SByte _PermID;
        partial void OnPermIDChanging(global::System.SByte value);
        partial void OnPermIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RegDate
        {
            get
            {
                return _RegDate;
            }
            set
            {
                OnRegDateChanging(value);
                ReportPropertyChanging("RegDate");
                _RegDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegDate");
                OnRegDateChanged();
            }
        }
        private global::System.DateTime _RegDate;
        partial void OnRegDateChanging(global::System.DateTime value);
        partial void OnRegDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsLoggedIn
        {
            get
            {
                return _IsLoggedIn;
            }
            set
            {
                OnIsLoggedInChanging(value);
                ReportPropertyChanging("IsLoggedIn");
                _IsLoggedIn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsLoggedIn");
                OnIsLoggedInChanged();
            }
        }
        private global::System.Boolean _IsLoggedIn;
        partial void OnIsLoggedInChanging(global::System.Boolean value);
        partial void OnIsLoggedInChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "admininfo_ibfk_1", "admininfo")]
        public admininfo admininfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<admininfo> admininfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "generalinfo_ibfk_1", "permissions")]
        public permissions permissions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<permissions> permissionsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_1", "userinfo")]
        public userinfo userinfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<userinfo> userinfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="groups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class groups : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new groups object.
        /// </summary>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="groupName">Initial value of the GroupName property.</param>
        public static groups Creategroups(global::System.Int32 groupID, global::System.String groupName)
        {
            groups groups = new groups();
            groups.GroupID = groupID;
            groups.GroupName = groupName;
            return groups;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                if (_GroupID != value)
                {
                    OnGroupIDChanging(value);
                    ReportPropertyChanging("GroupID");
                    _GroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GroupID");
                    OnGroupIDChanged();
                }
            }
        }
        private global::System.Int32 _GroupID;
        partial void OnGroupIDChanging(global::System.Int32 value);
        partial void OnGroupIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GroupName
        {
            get
            {
                return _GroupName;
            }
            set
            {
                OnGroupNameChanging(value);
                ReportPropertyChanging("GroupName");
                _GroupName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GroupName");
                OnGroupNameChanged();
            }
        }
        private global::System.String _GroupName;
        partial void OnGroupNameChanging(global::System.String value);
        partial void OnGroupNameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups_ibfk_2", "testsforgroups")]
        public EntityCollection<testsforgroups> testsforgroups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_2", "testsforgroups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_2", "testsforgroups", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_2", "userinfo")]
        public EntityCollection<userinfo> userinfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<userinfo>("testsystemModel.userinfo_ibfk_2", "userinfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<userinfo>("testsystemModel.userinfo_ibfk_2", "userinfo", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="permissions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class permissions : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new permissions object.
        /// </summary>
        /// <param name="permID">Initial value of the PermID property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static permissions Createpermissions(global::System.SByte permID, global::System.String status)
        {
            permissions permissions = new permissions();
            permissions.PermID = permID;
            permissions.Status = status;
            return permissions;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.SByte PermID
        {
            get
            {
                return _PermID;
            }
            set
            {
                if (_PermID != value)
                {
                    OnPermIDChanging(value);
                    ReportPropertyChanging("PermID");
                    _PermID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PermID");
                    OnPermIDChanged();
                }
            }
        }
        private global::System.SByte _PermID;
        partial void OnPermIDChanging(global::System.SByte value);
        partial void OnPermIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "generalinfo_ibfk_1", "generalinfo")]
        public EntityCollection<generalinfo> generalinfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<generalinfo>("testsystemModel.generalinfo_ibfk_1", "generalinfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<generalinfo>("testsystemModel.generalinfo_ibfk_1", "generalinfo", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="tests")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tests : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tests object.
        /// </summary>
        /// <param name="testID">Initial value of the TestID property.</param>
        /// <param name="testName">Initial value of the TestName property.</param>
        /// <param name="testPath">Initial value of the TestPath property.</param>
        public static tests Createtests(global::System.Int32 testID, global::System.String testName, global::System.String testPath)
        {
            tests tests = new tests();
            tests.TestID = testID;
            tests.TestName = testName;
            tests.TestPath = testPath;
            return tests;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TestID
        {
            get
            {
                return _TestID;
            }
            set
            {
                if (_TestID != value)
                {
                    OnTestIDChanging(value);
                    ReportPropertyChanging("TestID");
                    _TestID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TestID");
                    OnTestIDChanged();
                }
            }
        }
        private global::System.Int32 _TestID;
        partial void OnTestIDChanging(global::System.Int32 value);
        partial void OnTestIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TestName
        {
            get
            {
                return _TestName;
            }
            set
            {
                OnTestNameChanging(value);
                ReportPropertyChanging("TestName");
                _TestName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TestName");
                OnTestNameChanged();
            }
        }
        private global::System.String _TestName;
        partial void OnTestNameChanging(global::System.String value);
        partial void OnTestNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TestPath
        {
            get
            {
                return _TestPath;
            }
            set
            {
                OnTestPathChanging(value);
                ReportPropertyChanging("TestPath");
                _TestPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TestPath");
                OnTestPathChanged();
            }
        }
        private global::System.String _TestPath;
        partial void OnTestPathChanging(global::System.String value);
        partial void OnTestPathChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups_ibfk_1", "testsforgroups")]
        public EntityCollection<testsforgroups> testsforgroups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_1", "testsforgroups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_1", "testsforgroups", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsresults_ibfk_2", "testsresults")]
        public EntityCollection<testsresults> testsresults
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_2", "testsresults");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_2", "testsresults", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsincourse", "courses")]
        public EntityCollection<courses> courses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<courses>("testsystemModel.testsincourse", "courses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<courses>("testsystemModel.testsincourse", "courses", value);
                }
            }
        }

        #endregion
    
    }

    #endregion
    
}
