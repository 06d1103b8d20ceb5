/*
 * Extends the admin page model with the user being created, plus lists of permissions and groups.
 */
using System.Collections.Generic;
using TestUp.Models.ShortEntities;

namespace TestUp.Models.AdminModels
{
    public class CreateUserModel : AdminNavigationModel
    {
        public UserInfo User { get; set; }
        public List<Permission> Permissions { get; set; }
        public List<Group> Groups { get; set; }
    }
}
