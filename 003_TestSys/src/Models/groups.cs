/*
 * Defines the groups entity: a key GroupID, a required GroupName, and two collection navigation
 * properties, testsforgroups over testsforgroups_ibfk_2 and userinfo over userinfo_ibfk_2. Each
 * scalar setter reports to the change tracker around a validated store, and the key setter returns
 * early on an unchanged value. The collections live in the RelationshipManager, not in fields of
 * this class, so changing them changes relationships that the context tracks.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;

namespace TestSys.Models
{
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="groups")]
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
            // A null groupName throws from the GroupName setter, so this method never returns a
            // group without a name.
            groups groups = new groups();
            groups.GroupID = groupID;
            groups.GroupName = groupName;
            return groups;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// GroupID is the key, so it is the only property here whose setter skips unchanged values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                // Same-value assignments stop here, so they never reach ReportPropertyChanging and
                // cannot trip the tracker's key rules.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // With false, a null name throws before _GroupName changes. An empty string is
                // accepted.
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
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups_ibfk_2", "testsforgroups")]
        public EntityCollection<testsforgroups> testsforgroups
        {
            get
            {
                // testsforgroups is the entity that tests.testsforgroups also lists through
                // testsforgroups_ibfk_1, so this collection is how a group reaches its tests.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_2", "testsforgroups");
            }
            set
            {
                // Null is ignored, so the collection already held by the relationship manager
                // stays in use.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_2", "testsforgroups", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_2", "userinfo")]
        public EntityCollection<userinfo> userinfo
        {
            get
            {
                // Returns the users of this group over userinfo_ibfk_2. Each of those userinfo
                // objects can also be reached from a generalinfo through userinfo_ibfk_1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<userinfo>("testsystemModel.userinfo_ibfk_2", "userinfo");
            }
            set
            {
                // Null is ignored; only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<userinfo>("testsystemModel.userinfo_ibfk_2", "userinfo", value);
                }
            }
        }

        #endregion
    }
}
