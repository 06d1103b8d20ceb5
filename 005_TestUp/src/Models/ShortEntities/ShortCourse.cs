/*
 * Course id and name only, as Course.ConvertToShortEntity builds it.
 */
namespace TestUp.Models.ShortEntities
{
    public class ShortCourse
    {
        public int CourseId { get; set; }
        public string CourseName { get; set; }
    }
}
