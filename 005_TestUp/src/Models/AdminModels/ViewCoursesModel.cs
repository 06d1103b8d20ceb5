/*
 * View model for the course list: navigation model plus full courses.
 */
using System.Collections.Generic;

namespace TestUp.Models.AdminModels
{
    public class ViewCoursesModel : AdminNavigationModel
    {
        public List<Course> Courses { get; set; }
    }
}
