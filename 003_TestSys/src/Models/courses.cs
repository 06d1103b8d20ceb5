/*
 * Defines the courses entity: a key CourseID, a required CourseName, an Int64 CourseOwner, and
 * links to one admininfo and to many tests. Each scalar setter notifies the change tracker before
 * and after storing the validated value, with partial hooks around the pair. Only the key setter
 * returns early when the value is unchanged. The admininfo link uses courses_ibfk_1, which
 * admininfo.courses exposes from the other end. The tests link uses testsincourse, which
 * tests.courses exposes as a collection too, so a course and a test can each relate to many of the
 * other.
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
    [EdmEntityTypeAttribute(NamespaceName="testsystemModel", Name="courses")]
    public partial class courses : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new courses object.
        /// </summary>
        /// <param name="courseOwner">Initial value of the CourseOwner property.</param>
        /// <param name="courseID">Initial value of the CourseID property.</param>
        /// <param name="courseName">Initial value of the CourseName property.</param>
        public static courses Createcourses(global::System.Int64 courseOwner, global::System.Int32 courseID, global::System.String courseName)
        {
            // The values are assigned through their setters, in this order. A null courseName
            // throws a ConstraintException from the CourseName setter, and the half-built object
            // is never returned.
            courses courses = new courses();
            courses.CourseOwner = courseOwner;
            courses.CourseID = courseID;
            courses.CourseName = courseName;
            return courses;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// CourseOwner is an ordinary non-key column with the same Int64 type as admininfo.UID.
        /// This setter sets only the number and does not touch the admininfo navigation property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 CourseOwner
        {
            get
            {
                return _CourseOwner;
            }
            set
            {
                // There is no equality check here, so assigning the owner the entity already has
                // still reports a change.
                OnCourseOwnerChanging(value);
                ReportPropertyChanging("CourseOwner");
                _CourseOwner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseOwner");
                OnCourseOwnerChanged();
            }
        }
        private global::System.Int64 _CourseOwner;
        partial void OnCourseOwnerChanging(global::System.Int64 value);
        partial void OnCourseOwnerChanged();
    
        /// <summary>
        /// EntityKeyProperty=true makes CourseID the identity of a course within the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CourseID
        {
            get
            {
                return _CourseID;
            }
            set
            {
                // The guard keeps same-value assignments silent, so only a real change to CourseID
                // reaches ReportPropertyChanging.
                if (_CourseID != value)
                {
                    OnCourseIDChanging(value);
                    ReportPropertyChanging("CourseID");
                    _CourseID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CourseID");
                    OnCourseIDChanged();
                }
            }
        }
        private global::System.Int32 _CourseID;
        partial void OnCourseIDChanging(global::System.Int32 value);
        partial void OnCourseIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CourseName
        {
            get
            {
                return _CourseName;
            }
            set
            {
                OnCourseNameChanging(value);
                ReportPropertyChanging("CourseName");
                // With false, a null name throws here, before _CourseName is assigned, so the
                // previous name is kept. An empty string passes.
                _CourseName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CourseName");
                OnCourseNameChanged();
            }
        }
        private global::System.String _CourseName;
        partial void OnCourseNameChanging(global::System.String value);
        partial void OnCourseNameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "courses_ibfk_1", "admininfo")]
        public admininfo admininfo
        {
            get
            {
                // Returns the admin at the other end of courses_ibfk_1, or null when none is
                // related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo");
            }
            set
            {
                // Null is ignored, so the existing reference object for courses_ibfk_1 is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<admininfo>("testsystemModel.courses_ibfk_1", "admininfo", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("testsystemModel", "testsincourse", "tests")]
        public EntityCollection<tests> tests
        {
            get
            {
                // Both ends of testsincourse are collections, which makes this a many-to-many
                // link. A test added here also shows up in that test's courses collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tests>("testsystemModel.testsincourse", "tests");
            }
            set
            {
                // Null is ignored, so the collection already held by the relationship manager
                // stays in use.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tests>("testsystemModel.testsincourse", "tests", value);
                }
            }
        }

        #endregion
    }
}
