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
            using (var db = new TestUpContext())
            {
                db.UserInfoes.Add(user);
                db.SaveChanges();
            }
        }

        /// <summary>Name, permission and group; the password only when one is given.</summary>
        public static void UpdateUserInfo(UserInfo user)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.UserInfoes.Find(user.UserId);
                if (stored == null)
                    return;
                stored.UserName = user.UserName;
                stored.PermissionId = user.PermissionId;
                stored.GroupId = user.GroupId;
                if (!string.IsNullOrEmpty(user.Password))
                    stored.Password = user.Password;
                db.SaveChanges();
            }
        }

        public static void DeleteUserInfo(int id)
        {
            using (var db = new TestUpContext())
            {
                var stored = db.UserInfoes.Find(id);
                if (stored == null)
                    return;
                db.UserInfoes.Remove(stored);
                db.SaveChanges();
            }
        }
    }
}
