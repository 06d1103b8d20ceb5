/*
 * View model for the test list, with courses alongside the tests.
 */
using System.Collections.Generic;

namespace TestUp.Models.AdminModels
{
    public class ViewTestsModel : AdminNavigationModel
    {
        public List<Test> Tests { get; set; }
        public List<Course> Courses { get; set; }
    }
}
