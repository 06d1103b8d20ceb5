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
            using (var db = new TestUpContext())
            {
                course.OwnerId = ownerId;
                db.Courses.Add(course);
                db.SaveChanges();
            }
        }

        public static void UpdateCourse(Course course)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Courses.Find(course.CourseId);
                if (stored == null)
                    return;
                stored.CourseName = course.CourseName;
                db.SaveChanges();
            }
        }

        public static void DeleteCourse(int id)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Courses.Find(id);
                if (stored == null)
                    return;
                db.Courses.Remove(stored);
                db.SaveChanges();
            }
        }
    }
}
