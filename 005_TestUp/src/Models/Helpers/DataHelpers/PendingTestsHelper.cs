namespace TestUp.Models.Helpers.DataHelpers
{
    public static class PendingTestsHelper
    {
        public static void CreatePendingTest(PendingTest pendingTest)
        {
            using (var db = new TestUpContext())
            {
                db.PendingTests.Add(pendingTest);
                db.SaveChanges();
            }
        }

        public static void UpdatePendingTest(PendingTest pendingTest)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.PendingTests.Find(pendingTest.PendingTestId);
                if (stored == null)
                    return;
                stored.TestId = pendingTest.TestId;
                stored.GroupId = pendingTest.GroupId;
                stored.Date = pendingTest.Date;
                db.SaveChanges();
            }
        }

        public static void DeletePendingTest(int id)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.PendingTests.Find(id);
                if (stored == null)
                    return;
                db.PendingTests.Remove(stored);
                db.SaveChanges();
            }
        }
    }
}
