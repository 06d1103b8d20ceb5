/*
 * Defines the admininfo entity for an Entity Framework ObjectContext model: a key UID, an optional
 * Description, and links to one generalinfo and many courses. Each scalar setter runs the same
 * sequence of partial hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and
 * partial hook, so the change tracker sees every assignment. The navigation properties have no
 * backing fields. They read and write through the RelationshipManager under admininfo_ibfk_1 and
 * courses_ibfk_1, the same association names that generalinfo and courses use from the other end.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;

namespace TestSys.Models
{
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="admininfo")]
    public partial class admininfo : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new admininfo object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        public static admininfo Createadmininfo(global::System.Int64 uID)
        {
            // The new object is detached, so assigning its key here runs into no tracked-entity
            // key rules.
            admininfo admininfo = new admininfo();
            admininfo.UID = uID;
            return admininfo;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes UID the identity under which a context tracks and looks up
        /// this entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 UID
        {
            get
            {
                return _UID;
            }
            set
            {
                // Assigning the current value skips the hooks and notifications entirely, so
                // re-setting an attached entity's key to the same number does nothing.
                if (_UID != value)
                {
                    // The C# language drops calls to a partial method that has no implementing
                    // declaration, so these hooks cost nothing unless another part of the class
                    // defines them.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // Passing true allows null for Description. Unlike UID, this setter has no
                // equality check, so assigning the same text still reports a change to the
                // tracker.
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
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "admininfo_ibfk_1", "generalinfo")]
        public generalinfo generalinfo
        {
            get
            {
                // Reads the generalinfo held by the admininfo_ibfk_1 reference. The result is null
                // when nothing is related or loaded. Under a dbEntities context, whose
                // constructors enable lazy loading, this read may query the store.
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
        [DataMember()]
        public EntityReference<generalinfo> generalinfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo");
            }
            set
            {
                // A null assignment is ignored and the existing reference object stays in place.
                // Only a non-null one is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<generalinfo>("testsystemModel.admininfo_ibfk_1", "generalinfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "courses_ibfk_1", "courses")]
        public EntityCollection<courses> courses
        {
            get
            {
                // Returns the relationship manager's collection for courses_ibfk_1. Adding or
                // removing a course here also updates that course's admininfo reference.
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
}
