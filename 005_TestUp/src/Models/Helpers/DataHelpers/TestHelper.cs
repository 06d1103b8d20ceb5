using System.IO;
using TestUp.Models.TestWorkers;

namespace TestUp.Models.Helpers.DataHelpers
{
    public static class TestHelper
    {
        /// <summary>Adds the test read from the upload; an upload that is no such test adds nothing.</summary>
        public static void CreateTest(Test test, Stream stream, TestUploadType type)
        {
            string content = TestReader.Read(stream, type);
            if (content == null)
                return;
            using (var db = new TestUpContext())
            {
                test.Content = content;
                db.Tests.Add(test);
                db.SaveChanges();
            }
        }

        public static void UpdateTest(Test test)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Tests.Find(test.TestId);
                if (stored == null)
                    return;
                stored.TestName = test.TestName;
                stored.CourseId = test.CourseId;
                db.SaveChanges();
            }
        }

        public static void DeleteTest(int id)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.Tests.Find(id);
                if (stored == null)
                    return;
                db.Tests.Remove(stored);
                db.SaveChanges();
            }
        }
    }
}
