/*
 * Defines the generalinfo entity: a key UID, required Login, Password, FirstName and LastName
 * strings, a Byte PermID, a RegDate and an IsLoggedIn flag. Each scalar uses the same setter
 * sequence of partial hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and
 * partial hook, so the ObjectContext change tracker sees every assignment. Only UID skips that
 * sequence when the value is unchanged. Three single-valued navigation properties reach admininfo,
 * permissions and userinfo through the RelationshipManager. admininfo.generalinfo and
 * permissions.generalinfo use the same association names from their side.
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
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="generalinfo")]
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
        public static generalinfo Creategeneralinfo(global::System.Int64 uID, global::System.String login, global::System.String password, global::System.Byte permID, global::System.String firstName, global::System.String lastName, global::System.DateTime regDate, global::System.Boolean isLoggedIn)
        {
            // All eight values are non-nullable. Any null string among them throws a
            // ConstraintException during construction. PermID is a Byte (SQLite tinyint), so only 0 to 255
            // fit.
            generalinfo generalinfo = new generalinfo();
            // The assignments run in this order. If one string is null, the setters after it never
            // run and the caller receives the exception instead of a partly filled object.
            generalinfo.UID = uID;
            generalinfo.Login = login;
            generalinfo.Password = password;
            // This sets only the number. It does not set the permissions navigation property,
            // which a caller must assign or load separately.
            generalinfo.PermID = permID;
            generalinfo.FirstName = firstName;
            generalinfo.LastName = lastName;
            // DateTime is a value type, so SetValidValue has nothing to reject, and
            // default(DateTime) is accepted like any other date.
            generalinfo.RegDate = regDate;
            generalinfo.IsLoggedIn = isLoggedIn;
            return generalinfo;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// UID is the entity key; it is the one property here whose setter compares before
        /// notifying.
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
                // An unchanged UID returns here without hooks or notifications, so same-value
                // assignments on a tracked entity are no-ops.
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
        /// Login is required: SetValidValue(value, false) rejects only null, so an empty or
        /// whitespace login is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Login
        {
            get
            {
                return _Login;
            }
            set
            {
                // OnLoginChanging receives the new value before validation, so an implementation
                // can see a null that the next SetValidValue call will reject.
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
        /// Password follows the same required-string rule as Login. The setter stores the string
        /// exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// PermID is not a key here, so there is no equality guard. Reassigning the same byte still
        /// reports a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte PermID
        {
            get
            {
                return _PermID;
            }
            set
            {
                // The hook runs with the raw byte before ReportPropertyChanging records the old
                // value.
                OnPermIDChanging(value);
                ReportPropertyChanging("PermID");
                _PermID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PermID");
                OnPermIDChanged();
            }
        }
        private global::System.Byte _PermID;
        partial void OnPermIDChanging(global::System.Byte value);
        partial void OnPermIDChanged();
    
        /// <summary>
        /// FirstName follows the same rule: null throws, and any other string, including an empty
        /// one, is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// LastName follows the same rule: null throws, and any other string, including an empty
        /// one, is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// RegDate is required by the model but, being a DateTime, can never be null. The attribute
        /// mainly records the column's nullability for the mapping.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        /// IsLoggedIn is a plain flag. Each assignment, even of the current value, is reported to
        /// the change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsLoggedIn
        {
            get
            {
                return _IsLoggedIn;
            }
            set
            {
                // Runs before any change is reported, so the hook sees the incoming flag while
                // _IsLoggedIn still holds the old one.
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
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "admininfo_ibfk_1", "admininfo")]
        public admininfo admininfo
        {
            get
            {
                // admininfo_ibfk_1 is single-valued at both ends, so a generalinfo relates to at
                // most one admininfo. Null means none is related or it has not been loaded.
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
        [DataMember()]
        public EntityReference<admininfo> admininfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo");
            }
            set
            {
                // Null is ignored, so the reference object already held for admininfo_ibfk_1 is
                // kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<admininfo>("testsystemModel.admininfo_ibfk_1", "admininfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "generalinfo_ibfk_1", "permissions")]
        public permissions permissions
        {
            get
            {
                // Many generalinfo objects can share one permissions object, because
                // permissions.generalinfo is the collection end of generalinfo_ibfk_1. Setting
                // this reference also places this object in that collection.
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
        [DataMember()]
        public EntityReference<permissions> permissionsReference
        {
            get
            {
                // Returning the EntityReference itself lets callers use Load or IsLoaded without
                // going through Value.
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
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "userinfo_ibfk_1", "userinfo")]
        public userinfo userinfo
        {
            get
            {
                // Returns the userinfo related through userinfo_ibfk_1; that userinfo also belongs
                // to a group through groups.userinfo and userinfo_ibfk_2.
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
        [DataMember()]
        public EntityReference<userinfo> userinfoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo");
            }
            set
            {
                // Null is ignored, so the existing userinfo reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<userinfo>("testsystemModel.userinfo_ibfk_1", "userinfo", value);
                }
            }
        }

        #endregion
    }
}
