/*
 * Course reads and writes through TestUpContext: reads use a new context per call, writes go
 * through its static Add, Change and Remove.
 */
namespace TestUp.Models.Helpers.DataHelpers
{
    public static class CourseHelper
    {
        public static Course GetCourse(int id)
        {
            return new TestUpContext().Courses.Find(id);
        }

        public static void CreateCourse(Course course, int ownerId)
        {
            // The owner always comes from the argument, replacing any OwnerId the caller set.
            course.OwnerId = ownerId;
            TestUpContext.Add(course);
        }

        public static void UpdateCourse(Course course)
        {
            TestUpContext.Change<Course>(course.CourseId, stored => stored.CourseName = course.CourseName);
        }

        public static void DeleteCourse(int id)
        {
            TestUpContext.Remove<Course>(id);
        }
    }
}
