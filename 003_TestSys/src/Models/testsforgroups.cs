/*
 * Maps the row that assigns a test to a group until an expiration date, keyed by the TestID and
 * GroupID pair. Each scalar setter reports the change to the entity framework before and after
 * storing the value, so the owning context can track it for SaveChanges. The tests and groups
 * properties reach related rows through the relationship manager over the named associations
 * testsforgroups_ibfk_1 and testsforgroups_ibfk_2; the Reference properties expose the same links
 * for explicit loading or attaching.
 */
namespace TestSys.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Transactions;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="testsforgroups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class testsforgroups : EntityObject
    {
        /// <summary>
        /// Backing fields are written only through the properties, so every change is reported.
        /// </summary>
        private int _TestID;
        private int _GroupID;
        private System.DateTime _ExpirationDate;
        /// <summary>
        /// Create a new testsforgroups object.
        /// </summary>
        /// <param name="testID">Initial value of the TestID property.</param>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="expirationDate">Initial value of the ExpirationDate property.</param>
        public static testsforgroups Createtestsforgroups(int testID, int groupID, global::System.DateTime expirationDate)
        {
            // Goes through the property setters rather than the fields, so the new object reports
            // its initial values; it belongs to no context until added to one.
            testsforgroups testsforgroups = new testsforgroups();
            testsforgroups.TestID = testID;
            testsforgroups.GroupID = groupID;
            testsforgroups.ExpirationDate = expirationDate;
            return testsforgroups;
        }

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int TestID
        {
            get
            {
                return this._TestID;
            }
            set
            {
                // Part of the key: assigning the same value does nothing, and a real change is
                // reported as changing, then changed.
                if (this._TestID != value)
                {
                    this.ReportPropertyChanging("TestID");
                    this._TestID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TestID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                // Same rule as TestID, for the other half of the composite key.
                if (this._GroupID != value)
                {
                    this.ReportPropertyChanging("GroupID");
                    this._GroupID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GroupID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime ExpirationDate
        {
            get
            {
                return this._ExpirationDate;
            }
            set
            {
                // Not a key, so there is no equality check: every assignment is reported, even of
                // the same date.
                this.ReportPropertyChanging("ExpirationDate");
                this._ExpirationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpirationDate");
            }
        }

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
                // Value is the related groups row, or null when none is related or it has not been
                // loaded into the context.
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
                // Returns the EntityReference itself, whose Load method can fetch the group when
                // Value is still null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<groups>("testsystemModel.testsforgroups_ibfk_2", "groups");
            }
            set
            {
                // A null assignment is ignored, keeping the existing reference.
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
                // Same pattern as groups, over the association to the tests row.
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
                // Null is ignored here, as for groupsReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tests>("testsystemModel.testsforgroups_ibfk_1", "tests", value);
                }
            }
        }

        #endregion
    }
}
