/*
 * View model for the group list: navigation model plus groups.
 */
using System.Collections.Generic;

namespace TestUp.Models.AdminModels
{
    public class ViewGroupsModel : AdminNavigationModel
    {
        public List<Group> Groups { get; set; }
    }
}
