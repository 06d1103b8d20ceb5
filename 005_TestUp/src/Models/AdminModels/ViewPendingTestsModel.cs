/*
 * View model for pending tests, carrying all groups and tests besides the pending tests
 * themselves.
 */
using System.Collections.Generic;

namespace TestUp.Models.AdminModels
{
    public class ViewPendingTestsModel : AdminNavigationModel
    {
        public List<PendingTest> PendingTests { get; set; }
        public List<Group> Groups { get; set; }
        public List<Test> Tests { get; set; }
    }
}
