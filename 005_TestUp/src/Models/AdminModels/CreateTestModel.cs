/*
 * View model for creating a test: navigation model plus short course entries.
 */
using System.Collections.Generic;
using TestUp.Models.ShortEntities;

namespace TestUp.Models.AdminModels
{
    public class CreateTestModel : AdminNavigationModel
    {
        public List<ShortCourse> Courses { get; set; }
    }
}
