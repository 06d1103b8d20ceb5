/*
 * View model for the user list, with the groups and permissions beside the users.
 */
using System.Collections.Generic;

namespace TestUp.Models.AdminModels
{
    public class ViewUsersModel : AdminNavigationModel
    {
        public List<UserInfo> Users { get; set; }
        public List<Group> Groups { get; set; }
        public List<Permission> Permissions { get; set; }
    }
}
