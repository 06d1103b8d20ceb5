/*
 * A course owned by one user through OwnerId and holding tests; ConvertToShortEntity copies only
 * id and name into a ShortCourse, leaving owner and tests behind.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using TestUp.Models.ShortEntities;

namespace TestUp.Models
{
    public class Course
    {
        public int CourseId { get; set; }
        public string CourseName { get; set; }
        public int OwnerId { get; set; }
        [ForeignKey("OwnerId")]
        public virtual UserInfo Owner { get; set; }
        public virtual ICollection<Test> Tests { get; set; }

        public ShortCourse ConvertToShortEntity()
        {
            return new ShortCourse { CourseId = CourseId, CourseName = CourseName };
        }
    }
}
