/*
 * Defines the tests entity: a key TestID, required TestName and TestPath strings, and three
 * collections: testsforgroups, testsresults and courses. Scalar setters follow the same pattern as
 * the other model classes: partial hook, change report, validated store, change report, partial
 * hook. Only the key setter skips unchanged values. The courses collection is the second end of
 * the many-to-many testsincourse association, whose first end is courses.tests. testsforgroups
 * links a test to groups through the entity that groups.testsforgroups also lists.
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
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="tests")]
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
            // The values are set through their setters. Null for either string throws a
            // ConstraintException, and no object is returned.
            tests tests = new tests();
            tests.TestID = testID;
            tests.TestName = testName;
            tests.TestPath = testPath;
            return tests;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// TestID is the key under which a context tracks each test.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 TestID
        {
            get
            {
                return _TestID;
            }
            set
            {
                // Unchanged values return early, so only a real change to the key reaches
                // ReportPropertyChanging.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // With false, a null name throws before _TestName changes. An empty string is
                // accepted.
                _TestName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TestName");
                OnTestNameChanged();
            }
        }
        private global::System.String _TestName;
        partial void OnTestNameChanging(global::System.String value);
        partial void OnTestNameChanged();
    
        /// <summary>
        /// TestPath is a required string, stored as given. Nothing here checks that it is well
        /// formed or points to anything that exists.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // This has the same null rule as TestName: null throws and the old path is kept.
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
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsforgroups_ibfk_1", "testsforgroups")]
        public EntityCollection<testsforgroups> testsforgroups
        {
            get
            {
                // Returns the entries linking this test to groups over testsforgroups_ibfk_1.
                // groups.testsforgroups holds the same kind of entries through
                // testsforgroups_ibfk_2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_1", "testsforgroups");
            }
            set
            {
                // Null is ignored, so the existing collection for testsforgroups_ibfk_1 stays in
                // use.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsforgroups>("testsystemModel.testsforgroups_ibfk_1", "testsforgroups", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsresults_ibfk_2", "testsresults")]
        public EntityCollection<testsresults> testsresults
        {
            get
            {
                // Returns the results tied to this test through testsresults_ibfk_2. Under a
                // dbEntities context with lazy loading on, the first access may query the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_2", "testsresults");
            }
            set
            {
                // Null is ignored; only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<testsresults>("testsystemModel.testsresults_ibfk_2", "testsresults", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsincourse", "courses")]
        public EntityCollection<courses> courses
        {
            get
            {
                // This is the other end of testsincourse. Adding a course here also adds this test
                // to that course's tests collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<courses>("testsystemModel.testsincourse", "courses");
            }
            set
            {
                // Null is ignored, so the collection held by the relationship manager stays in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<courses>("testsystemModel.testsincourse", "courses", value);
                }
            }
        }

        #endregion
    }
}
