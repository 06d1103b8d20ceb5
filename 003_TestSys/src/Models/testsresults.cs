/*
 * Maps one stored test result: which user took which test, when, and the score, with UID and
 * PassingDate together as the key. Scalar setters report each change to the entity framework so
 * the context persists it on SaveChanges; key setters skip writes that leave the value unchanged.
 * The test is reached through testsresults_ibfk_2 and the user through testsresults_ibfk_1, the
 * association userinfo.testsresults uses from the other side, which is how SubmitNewResult
 * attaches a result by adding it to that collection without setting UID.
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
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="testsresults")]
    public class testsresults : EntityObject
    {
        /// <summary>
        /// UID and PassingDate form the key, so one user's results are told apart by their
        /// timestamps.
        /// </summary>
        private long _UID;
        private System.DateTime _PassingDate;
        private int _Result;
        private int _TestID;
        /// <summary>
        /// Create a new testsresults object.
        /// </summary>
        /// <param name="uID">Initial value of the UID property.</param>
        /// <param name="passingDate">Initial value of the PassingDate property.</param>
        /// <param name="result">Initial value of the Result property.</param>
        /// <param name="testID">Initial value of the TestID property.</param>
        public static testsresults Createtestsresults(long uID, global::System.DateTime passingDate, int result, int testID)
        {
            // Builds a detached result through the setters; the caller must add it to a context or
            // a userinfo's collection before it is saved.
            testsresults testsresults = new testsresults();
            testsresults.UID = uID;
            testsresults.PassingDate = passingDate;
            testsresults.Result = result;
            testsresults.TestID = testID;
            return testsresults;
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
                // Key property: an unchanged value is not reported.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PassingDate
        {
            get
            {
                return this._PassingDate;
            }
            set
            {
                // Same guard as UID; SubmitNewResult fills this with DateTime.Now.
                if (this._PassingDate != value)
                {
                    this.ReportPropertyChanging("PassingDate");
                    this._PassingDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PassingDate");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                // Non-key scalars report every assignment, including equal values.
                this.ReportPropertyChanging("Result");
                this._Result = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Result");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TestID
        {
            get
            {
                return this._TestID;
            }
            set
            {
                // Stands beside the tests navigation property over testsresults_ibfk_2;
                // SubmitNewResult sets only this ID, not the navigation.
                this.ReportPropertyChanging("TestID");
                this._TestID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TestID");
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
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsresults_ibfk_2", "tests")]
        public tests tests
        {
            get
            {
                // Null when no test is related or it has not been loaded.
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
                // Gives the reference object itself, for Load or for attaching by key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tests>("testsystemModel.testsresults_ibfk_2", "tests");
            }
            set
            {
                // Null is ignored, so the existing reference is kept.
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
                // The owning user's userinfo row; null if unrelated or not loaded.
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
                // A null assignment is ignored, as for testsReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<userinfo>("testsystemModel.testsresults_ibfk_1", "userinfo", value);
                }
            }
        }

        #endregion
    }
}
