using System.Collections.Generic;
using System.Linq;

namespace TestUp.Models.Helpers.DataHelpers
{
    public static class UserInfoHelper
    {
        /// <summary>The user with this name, or null.</summary>
        public static UserInfo GetUserInfo(string name)
        {
            return new TestUpContext().UserInfoes.FirstOrDefault(u => u.UserName == name);
        }

        public static List<UserInfo> GetAllUserInfoes()
        {
            return new TestUpContext().UserInfoes.ToList();
        }

        public static void CreateUserInfo(UserInfo user)
        {
            TestUpContext.Add(user);
        }

        /// <summary>Name, permission and group; the password only when one is given.</summary>
        public static void UpdateUserInfo(UserInfo user)
        {
            TestUpContext.Change<UserInfo>(user.UserId, stored =>
            {
                stored.UserName = user.UserName;
                stored.PermissionId = user.PermissionId;
                stored.GroupId = user.GroupId;
                if (!string.IsNullOrEmpty(user.Password))
                    stored.Password = user.Password;
            });
        }

        public static void DeleteUserInfo(int id)
        {
            TestUpContext.Remove<UserInfo>(id);
        }
    }
}
