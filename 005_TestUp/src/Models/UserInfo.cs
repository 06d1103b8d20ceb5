/*
 * A user: name, stored password text, a required PermissionId and a Courses collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TestUp.Models
{
    public class UserInfo
    {
        [Key]
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int PermissionId { get; set; }
        public virtual Permission Permission { get; set; }
        /// <summary>
        /// Nullable, so a user may belong to no group.
        /// </summary>
        public int? GroupId { get; set; }
        public virtual Group Group { get; set; }
        public virtual ICollection<Course> Courses { get; set; }
    }
}
