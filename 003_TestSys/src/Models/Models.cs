/*
 * Defines the form models for courses and tests, whose annotations drive MVC validation and
 * labels; each copies its fields from a database entity or starts empty for model binding.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Xml.Serialization;

namespace TestSys.Models
{
    public class CourseModel
    {
        public int CourseID{ get; set; }
        [Required]
        [StringLength(60, ErrorMessage = "1-60 characters only!")]
        [Display(Name = "Name")]
        public string CourseName { get; set; }

        /// <summary>
        /// src must not be null; only ID and name are copied.
        /// </summary>
        public CourseModel(courses src)
        {
            this.CourseID = src.CourseID;
            this.CourseName = src.CourseName;
        }

        public CourseModel() { }
    }

    public class TestModel
    {
        public int TestID{ get; set; }

        [StringLength(50, ErrorMessage="1-50 characters only!")]
        [Required]
        public string TestName{ get; set; }

        /// <summary>
        /// The error text is shown when the path exceeds 300 characters.
        /// </summary>
        [Required]
        [StringLength(300, ErrorMessage="developers mistake in length of path!")]
        public string TestPath{ get; set; }

        public TestModel() { }

        public TestModel(tests src)
        {
            TestID = src.TestID;
            TestName = src.TestName;
            TestPath = src.TestPath;
        }
    }
}
