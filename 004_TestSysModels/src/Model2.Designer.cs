namespace TestSys.Models {
    public class dbEntities : System.Data.Objects.ObjectContext {
        private System.Data.Objects.ObjectSet<admininfo> _admininfo;
        private System.Data.Objects.ObjectSet<generalinfo> _generalinfo;
        private System.Data.Objects.ObjectSet<groups> _groups;
        private System.Data.Objects.ObjectSet<permissions> _permissions;
        private System.Data.Objects.ObjectSet<tests> _tests;
        private System.Data.Objects.ObjectSet<testsresults> _testsresults;
        private System.Data.Objects.ObjectSet<userinfo> _userinfo;
        private System.Data.Objects.ObjectSet<courses> _courses;
        private System.Data.Objects.ObjectSet<testsincourse> _testsincourse;

        public dbEntities() : 
                base("name=dbEntities", "dbEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public dbEntities(string connectionString) : 
                base(connectionString, "dbEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public dbEntities(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "dbEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public System.Data.Objects.ObjectSet<admininfo> admininfo {
            get {
                if ((this._admininfo == null)) {
                    this._admininfo = base.CreateObjectSet<admininfo>("admininfo");
                }
                return this._admininfo;
            }
        }
        
        public System.Data.Objects.ObjectSet<generalinfo> generalinfo {
            get {
                if ((this._generalinfo == null)) {
                    this._generalinfo = base.CreateObjectSet<generalinfo>("generalinfo");
                }
                return this._generalinfo;
            }
        }
        
        public System.Data.Objects.ObjectSet<groups> groups {
            get {
                if ((this._groups == null)) {
                    this._groups = base.CreateObjectSet<groups>("groups");
                }
                return this._groups;
            }
        }
        
        public System.Data.Objects.ObjectSet<permissions> permissions {
            get {
                if ((this._permissions == null)) {
                    this._permissions = base.CreateObjectSet<permissions>("permissions");
                }
                return this._permissions;
            }
        }
        
        public System.Data.Objects.ObjectSet<tests> tests {
            get {
                if ((this._tests == null)) {
                    this._tests = base.CreateObjectSet<tests>("tests");
                }
                return this._tests;
            }
        }
        
        public System.Data.Objects.ObjectSet<testsresults> testsresults {
            get {
                if ((this._testsresults == null)) {
                    this._testsresults = base.CreateObjectSet<testsresults>("testsresults");
                }
                return this._testsresults;
            }
        }
        
        public System.Data.Objects.ObjectSet<userinfo> userinfo {
            get {
                if ((this._userinfo == null)) {
                    this._userinfo = base.CreateObjectSet<userinfo>("userinfo");
                }
                return this._userinfo;
            }
        }
        
        public System.Data.Objects.ObjectSet<courses> courses {
            get {
                if ((this._courses == null)) {
                    this._courses = base.CreateObjectSet<courses>("courses");
                }
                return this._courses;
            }
        }
        
        public System.Data.Objects.ObjectSet<testsincourse> testsincourse {
            get {
                if ((this._testsincourse == null)) {
                    this._testsincourse = base.CreateObjectSet<testsincourse>("testsincourse");
                }
                return this._testsincourse;
            }
        }
        
        public void AddToadmininfo(admininfo admininfo) {
            base.AddObject("admininfo", admininfo);
        }
        
        public void AddTogeneralinfo(generalinfo generalinfo) {
            base.AddObject("generalinfo", generalinfo);
        }
        
        public void AddTogroups(groups groups) {
            base.AddObject("groups", groups);
        }
        
        public void AddTopermissions(permissions permissions) {
            base.AddObject("permissions", permissions);
        }
        
        public void AddTotests(tests tests) {
            base.AddObject("tests", tests);
        }
        
        public void AddTotestsresults(testsresults testsresults) {
            base.AddObject("testsresults", testsresults);
        }
        
        public void AddTouserinfo(userinfo userinfo) {
            base.AddObject("userinfo", userinfo);
        }
        
        public void AddTocourses(courses courses) {
            base.AddObject("courses", courses);
        }
        
        public void AddTotestsincourse(testsincourse testsincourse) {
            base.AddObject("testsincourse", testsincourse);
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="admininfo")]
    [System.Serializable()]
    public class admininfo : System.Data.Objects.DataClasses.EntityObject {
        private long _UID;
        private string _Description;
        
        public static admininfo Createadmininfo(long uID) {
            admininfo admininfo = new admininfo();
            admininfo.UID = uID;
            return admininfo;
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UID {
            get {
                return this._UID;
            }
            set {
                if ((this._UID != value)) {
                    this.ReportPropertyChanging("UID");
                    this._UID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "admininfo_ibfk_1", "generalinfo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public generalinfo generalinfo {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo").Value = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<generalinfo> generalinfoReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo", value);
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "courses_ibfk_2", "courses")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<courses> courses {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<courses>("testsystemModel.courses_ibfk_2", "courses");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<courses>("testsystemModel.courses_ibfk_2", "courses", value);
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="courses")]
    [System.Serializable()]
    public class courses : System.Data.Objects.DataClasses.EntityObject {
        private long _CourseOwner;
        private int _CourseID;
        private string _CourseName;
        
        public static courses Createcourses(long courseOwner, int courseID, string courseName) {
            courses courses = new courses();
            courses.CourseOwner = courseOwner;
            courses.CourseID = courseID;
            courses.CourseName = courseName;
            return courses;
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CourseOwner {
            get {
                return this._CourseOwner;
            }
            set {
                if ((this._CourseOwner != value)) {
                    this.ReportPropertyChanging("CourseOwner");
                    this._CourseOwner = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CourseOwner");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CourseID {
            get {
                return this._CourseID;
            }
            set {
                if ((this._CourseID != value)) {
                    this.ReportPropertyChanging("CourseID");
                    this._CourseID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CourseID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CourseName {
            get {
                return this._CourseName;
            }
            set {
                this.ReportPropertyChanging("CourseName");
                this._CourseName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CourseName");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "courses_ibfk_2", "admininfo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public admininfo admininfo {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_2", "admininfo").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_2", "admininfo").Value = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<admininfo> admininfoReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_2", "admininfo");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<admininfo>("testsystemModel.courses_ibfk_2", "admininfo", value);
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="generalinfo")]
    [System.Serializable()]
    public class generalinfo : System.Data.Objects.DataClasses.EntityObject {
        private long _UID;
        private string _Login;
        private string _Password;
        private sbyte _PermID;
        private string _FirstName;
        private string _LastName;
        private System.DateTime _RegDate;
        private bool _IsLoggedIn;
        
        public static generalinfo Creategeneralinfo(long uID, string login, string password, sbyte permID, string firstName, string lastName, System.DateTime regDate, bool isLoggedIn) {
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
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UID {
            get {
                return this._UID;
            }
            set {
                if ((this._UID != value)) {
                    this.ReportPropertyChanging("UID");
                    this._UID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this._Login;
            }
            set {
                this.ReportPropertyChanging("Login");
                this._Login = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Login");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this._Password;
            }
            set {
                this.ReportPropertyChanging("Password");
                this._Password = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public sbyte PermID {
            get {
                return this._PermID;
            }
            set {
                this.ReportPropertyChanging("PermID");
                this._PermID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PermID");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDate {
            get {
                return this._RegDate;
            }
            set {
                this.ReportPropertyChanging("RegDate");
                this._RegDate = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegDate");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLoggedIn {
            get {
                return this._IsLoggedIn;
            }
            set {
                this.ReportPropertyChanging("IsLoggedIn");
                this._IsLoggedIn = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsLoggedIn");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "admininfo_ibfk_1", "admininfo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public admininfo admininfo {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo").Value = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<admininfo> admininfoReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo", value);
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "generalinfo_ibfk_1", "permissions")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public permissions permissions {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions").Value = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<permissions> permissionsReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<permissions>("testsystemModel.generalinfo_ibfk_1", "permissions", value);
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_1", "userinfo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public userinfo userinfo {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo").Value = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<userinfo> userinfoReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo", value);
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="groups")]
    [System.Serializable()]
    public class groups : System.Data.Objects.DataClasses.EntityObject {
        private int _GroupID;
        private string _GroupName;
        
        public static groups Creategroups(int groupID, string groupName) {
            groups groups = new groups();
            groups.GroupID = groupID;
            groups.GroupName = groupName;
            return groups;
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupID {
            get {
                return this._GroupID;
            }
            set {
                if ((this._GroupID != value)) {
                    this.ReportPropertyChanging("GroupID");
                    this._GroupID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GroupID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName {
            get {
                return this._GroupName;
            }
            set {
                this.ReportPropertyChanging("GroupName");
                this._GroupName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GroupName");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_2", "userinfo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<userinfo> userinfo {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<userinfo>("testsystemModel.userinfo_ibfk_2", "userinfo");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<userinfo>("testsystemModel.userinfo_ibfk_2", "userinfo", value);
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups", "tests")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<tests> tests {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<tests>("testsystemModel.testsforgroups", "tests");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<tests>("testsystemModel.testsforgroups", "tests", value);
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="permissions")]
    [System.Serializable()]
    public class permissions : System.Data.Objects.DataClasses.EntityObject {
        private sbyte _PermID;
        private string _Status;
        
        public static permissions Createpermissions(sbyte permID, string status) {
            permissions permissions = new permissions();
            permissions.PermID = permID;
            permissions.Status = status;
            return permissions;
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public sbyte PermID {
            get {
                return this._PermID;
            }
            set {
                if ((this._PermID != value)) {
                    this.ReportPropertyChanging("PermID");
                    this._PermID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PermID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this.ReportPropertyChanging("Status");
                this._Status = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Status");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "generalinfo_ibfk_1", "generalinfo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<generalinfo> generalinfo {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<generalinfo>("testsystemModel.generalinfo_ibfk_1", "generalinfo");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<generalinfo>("testsystemModel.generalinfo_ibfk_1", "generalinfo", value);
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="tests")]
    [System.Serializable()]
    public class tests : System.Data.Objects.DataClasses.EntityObject {
        private int _TestID;
        private string _TestName;
        
        public static tests Createtests(int testID, string testName) {
            tests tests = new tests();
            tests.TestID = testID;
            tests.TestName = testName;
            return tests;
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestID {
            get {
                return this._TestID;
            }
            set {
                if ((this._TestID != value)) {
                    this.ReportPropertyChanging("TestID");
                    this._TestID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TestID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestName {
            get {
                return this._TestName;
            }
            set {
                this.ReportPropertyChanging("TestName");
                this._TestName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TestName");
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups", "groups")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<groups> groups {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<groups>("testsystemModel.testsforgroups", "groups");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<groups>("testsystemModel.testsforgroups", "groups", value);
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsincourse_ibfk_1", "testsincourse")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<testsincourse> testsincourse {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<testsincourse>("testsystemModel.testsincourse_ibfk_1", "testsincourse");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<testsincourse>("testsystemModel.testsincourse_ibfk_1", "testsincourse", value);
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="testsincourse")]
    [System.Serializable()]
    public class testsincourse : System.Data.Objects.DataClasses.EntityObject {
        private int _CourseID;
        private int _TestID;
        
        public static testsincourse Createtestsincourse(int courseID, int testID) {
            testsincourse testsincourse = new testsincourse();
            testsincourse.CourseID = courseID;
            testsincourse.TestID = testID;
            return testsincourse;
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CourseID {
            get {
                return this._CourseID;
            }
            set {
                if ((this._CourseID != value)) {
                    this.ReportPropertyChanging("CourseID");
                    this._CourseID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CourseID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TestID {
            get {
                return this._TestID;
            }
            set {
                if ((this._TestID != value)) {
                    this.ReportPropertyChanging("TestID");
                    this._TestID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TestID");
                }
            }
        }
        
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsincourse_ibfk_1", "tests")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public tests tests {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsincourse_ibfk_1", "tests").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsincourse_ibfk_1", "tests").Value = value;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<tests> testsReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsincourse_ibfk_1", "tests");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<tests>("testsystemModel.testsincourse_ibfk_1", "tests", value);
                }
            }
        }
    }
}
