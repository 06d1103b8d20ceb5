/*
 * A permission with its key and name, chosen per user by PermissionId.
 */
namespace TestUp.Models
{
    public class Permission
    {
        public int PermissionId { get; set; }
        public string Name { get; set; }
    }
}
