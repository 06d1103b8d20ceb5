/*
 * Creates, edits and deletes PendingTest rows through TestUpContext's static Add, Change and
 * Remove.
 */
namespace TestUp.Models.Helpers.DataHelpers
{
    public static class PendingTestsHelper
    {
        public static void CreatePendingTest(PendingTest pendingTest)
        {
            TestUpContext.Add(pendingTest);
        }

        public static void UpdatePendingTest(PendingTest pendingTest)
        {
            // PendingTestId picks the row; test, group and date are all overwritten, so callers
            // must send every field, not just the changed one.
            TestUpContext.Change<PendingTest>(pendingTest.PendingTestId, stored =>
            {
                stored.TestId = pendingTest.TestId;
                stored.GroupId = pendingTest.GroupId;
                stored.Date = pendingTest.Date;
            });
        }

        public static void DeletePendingTest(int id)
        {
            TestUpContext.Remove<PendingTest>(id);
        }
    }
}
