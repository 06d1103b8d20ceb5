/*
 * Maps a userinfo row, keyed by UID, holding a user's group and description and linking to the
 * user's general record, the group and the list of test results. Setters report changes to the
 * entity framework so a context can save them; only the key setter ignores assignments of the same
 * value. SubmitNewResult finds a row of this type by UID and appends to its testsresults
 * collection before saving.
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
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="userinfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class userinfo : EntityObject
    {
        /// <summary>
        /// UID is the key; GroupID and Description are required columns.
        /// </summary>
        private long _UID;
        private int _GroupID;
        private string _Description;
        /// <summary>
        /// Create a new userinfo object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static userinfo Createuserinfo(long uID, int groupID, string description)
        {
            // Sets values through the properties, so a null description throws here rather than at
            // save time.
            userinfo userinfo = new userinfo();
            userinfo.UID = uID;
            userinfo.GroupID = groupID;
            userinfo.Description = description;
            return userinfo;
        }

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long UID
        {
            get
            {
                return this._UID;
            }
            set
            {
                // Key guard: the same UID is not reported again.
                if (this._UID != value)
                {
                    this.ReportPropertyChanging("UID");
                    this._UID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UID");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                // Every assignment is reported, even when the group is unchanged.
                this.ReportPropertyChanging("GroupID");
                this._GroupID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GroupID");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // The false argument marks the column non-nullable, so assigning null throws
                // instead of storing it.
                this._Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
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
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_1", "generalinfo")]
        public generalinfo generalinfo
        {
            get
            {
                // The general record over userinfo_ibfk_1; null if none is related or loaded.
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
                // Null is ignored, keeping the current reference.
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
                // The group over userinfo_ibfk_2; null when unrelated or not loaded.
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
                // Returns the reference object, whose Load can fetch the group.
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
                // Same association as testsresults.userinfo, seen from the user's side; adding a
                // result here ties it to this user, and both are written by the context's
                // SaveChanges.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_1", "testsresults");
            }
            set
            {
                // Null is ignored; a non-null collection is installed through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_1", "testsresults", value);
                }
            }
        }

        #endregion
    }
}
