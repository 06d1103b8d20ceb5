/*
 * A named group with the users in it through UserInfoes.
 */
using System.Collections.Generic;

namespace TestUp.Models
{
    public class Group
    {
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public virtual ICollection<UserInfo> UserInfoes { get; set; }
    }
}
