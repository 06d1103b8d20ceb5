/*
 * Defines the permissions entity: a Byte key PermID, a required Status string, and a generalinfo
 * collection. That collection holds every generalinfo whose permissions reference points here
 * through generalinfo_ibfk_1. Setters report each change to the tracker around a validated store,
 * with partial hooks before and after.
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
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="permissions")]
    public partial class permissions : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new permissions object.
        /// </summary>
        /// <param name="permID">Initial value of the PermID property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static permissions Createpermissions(global::System.Byte permID, global::System.String status)
        {
            // Both values are required. A null status throws a ConstraintException from the Status
            // setter, and no object is returned.
            permissions permissions = new permissions();
            permissions.PermID = permID;
            permissions.Status = status;
            return permissions;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// PermID is the key, and generalinfo.PermID has the same Byte type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Byte PermID
        {
            get
            {
                return _PermID;
            }
            set
            {
                // The key is a Byte (SQLite tinyint), so only 0 to 255 can be stored. A change on a tracked,
                // not newly added entity throws.
                if (_PermID != value)
                {
                    // This is reached only when the value differs, so reassigning the current key
                    // does nothing.
                    OnPermIDChanging(value);
                    ReportPropertyChanging("PermID");
                    _PermID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PermID");
                    OnPermIDChanged();
                }
            }
        }
        private global::System.Byte _PermID;
        partial void OnPermIDChanging(global::System.Byte value);
        partial void OnPermIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // With false, a null status throws before _Status changes. An empty string is
                // stored.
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
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "generalinfo_ibfk_1", "generalinfo")]
        public EntityCollection<generalinfo> generalinfo
        {
            get
            {
                // This is the collection end of generalinfo_ibfk_1. Removing a generalinfo here
                // clears its permissions reference, and adding one sets it to this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<generalinfo>("testsystemModel.generalinfo_ibfk_1", "generalinfo");
            }
            set
            {
                // Null is ignored, so the current collection stays attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<generalinfo>("testsystemModel.generalinfo_ibfk_1", "generalinfo", value);
                }
            }
        }

        #endregion
    }
}
