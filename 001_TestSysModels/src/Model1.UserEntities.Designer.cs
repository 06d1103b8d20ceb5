using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TestSys.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="testsforgroups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class testsforgroups : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new testsforgroups object.
        /// </summary>
        /// <param name="testID">Initial value of the TestID property.</param>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="expirationDate">Initial value of the ExpirationDate property.</param>
        public static testsforgroups Createtestsforgroups(global::System.Int32 testID, global::System.Int32 groupID, global::System.DateTime expirationDate)
        {
            testsforgroups testsforgroups = new testsforgroups();
            testsforgroups.TestID = testID;
            testsforgroups.GroupID = groupID;
            testsforgroups.ExpirationDate = expirationDate;
            return testsforgroups;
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
                    ReportPropertyChanging("TestID");
                    _TestID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TestID");
                }
            }
        }
        private global::System.Int32 _TestID;
    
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
                    ReportPropertyChanging("GroupID");
                    _GroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GroupID");
                }
            }
        }
        private global::System.Int32 _GroupID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExpirationDate
        {
            get
            {
                return _ExpirationDate;
            }
            set
            {
                ReportPropertyChanging("ExpirationDate");
                _ExpirationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpirationDate");
            }
        }
        private global::System.DateTime _ExpirationDate;
        #endregion
    

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups_ibfk_2", "groups")]
        public groups groups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.testsforgroups_ibfk_2", "groups").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.testsforgroups_ibfk_2", "groups").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<groups> groupsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.testsforgroups_ibfk_2", "groups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<groups>("testsystemModel.testsforgroups_ibfk_2", "groups", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups_ibfk_1", "tests")]
        public tests tests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsforgroups_ibfk_1", "tests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsforgroups_ibfk_1", "tests").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tests> testsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsforgroups_ibfk_1", "tests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tests>("testsystemModel.testsforgroups_ibfk_1", "tests", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="testsresults")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class testsresults : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new testsresults object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        /// <param name="passingDate">Initial value of the PassingDate property.</param>
        /// <param name="result">Initial value of the Result property.</param>
        /// <param name="testID">Initial value of the TestID property.</param>
        public static testsresults Createtestsresults(global::System.Int64 uID, global::System.DateTime passingDate, global::System.Int32 result, global::System.Int32 testID)
        {
            testsresults testsresults = new testsresults();
            testsresults.UID = uID;
            testsresults.PassingDate = passingDate;
            testsresults.Result = result;
            testsresults.TestID = testID;
            return testsresults;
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
                    ReportPropertyChanging("UID");
                    _UID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UID");
                }
            }
        }
        private global::System.Int64 _UID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PassingDate
        {
            get
            {
                return _PassingDate;
            }
            set
            {
                if (_PassingDate != value)
                {
                    ReportPropertyChanging("PassingDate");
                    _PassingDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PassingDate");
                }
            }
        }
        private global::System.DateTime _PassingDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Result");
            }
        }
        private global::System.Int32 _Result;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TestID
        {
            get
            {
                return _TestID;
            }
            set
            {
                ReportPropertyChanging("TestID");
                _TestID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TestID");
            }
        }
        private global::System.Int32 _TestID;
        #endregion
    

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsresults_ibfk_2", "tests")]
        public tests tests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsresults_ibfk_2", "tests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsresults_ibfk_2", "tests").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tests> testsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsresults_ibfk_2", "tests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tests>("testsystemModel.testsresults_ibfk_2", "tests", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsresults_ibfk_1", "userinfo")]
        public userinfo userinfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.testsresults_ibfk_1", "userinfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.testsresults_ibfk_1", "userinfo").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.testsresults_ibfk_1", "userinfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<userinfo>("testsystemModel.testsresults_ibfk_1", "userinfo", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="userinfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class userinfo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new userinfo object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static userinfo Createuserinfo(global::System.Int64 uID, global::System.Int32 groupID, global::System.String description)
        {
            userinfo userinfo = new userinfo();
            userinfo.UID = uID;
            userinfo.GroupID = groupID;
            userinfo.Description = description;
            return userinfo;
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
                    ReportPropertyChanging("UID");
                    _UID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UID");
                }
            }
        }
        private global::System.Int64 _UID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                ReportPropertyChanging("GroupID");
                _GroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupID");
            }
        }
        private global::System.Int32 _GroupID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        #endregion
    

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_1", "generalinfo")]
        public generalinfo generalinfo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.userinfo_ibfk_1", "generalinfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.userinfo_ibfk_1", "generalinfo").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.userinfo_ibfk_1", "generalinfo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<generalinfo>("testsystemModel.userinfo_ibfk_1", "generalinfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_2", "groups")]
        public groups groups
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.userinfo_ibfk_2", "groups").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.userinfo_ibfk_2", "groups").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<groups> groupsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.userinfo_ibfk_2", "groups");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<groups>("testsystemModel.userinfo_ibfk_2", "groups", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsresults_ibfk_1", "testsresults")]
        public EntityCollection<testsresults> testsresults
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_1", "testsresults");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_1", "testsresults", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
