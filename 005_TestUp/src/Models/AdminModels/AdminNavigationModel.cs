/*
 * Admin page base model: the signed-in user's name and permission.
 */
using TestUp.Models;

namespace TestUp.Models.AdminModels
{
    public class AdminNavigationModel
    {
        public string UserName { get; set; }
        public Permission Permission { get; set; }
    }
}
