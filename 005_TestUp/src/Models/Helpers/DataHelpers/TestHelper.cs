using System.IO;
using TestUp.Models.TestWorkers;

namespace TestUp.Models.Helpers.DataHelpers
{
    public static class TestHelper
    {
        /// <summary>Adds the test read from the upload; an upload that is no such test adds nothing.</summary>
        public static void CreateTest(Test test, Stream stream, TestUploadType type)
        {
            test.Content = TestReader.Read(stream, type);
            if (test.Content != null)
                TestUpContext.Add(test);
        }

        public static void UpdateTest(Test test)
        {
            TestUpContext.Change<Test>(test.TestId, stored =>
            {
                stored.TestName = test.TestName;
                stored.CourseId = test.CourseId;
            });
        }

        public static void DeleteTest(int id)
        {
            TestUpContext.Remove<Test>(id);
        }
    }
}
