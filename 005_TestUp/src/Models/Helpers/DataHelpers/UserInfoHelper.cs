/*
 * Stores and checks users with passwords as salted PBKDF2 hashes: create and update hash through
 * HashPassword, CheckPassword re-derives with the stored salt, and sign-in uses both to replace
 * passwords still stored as typed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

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
            // An empty password is non-null and so gets hashed too; null is stored as null.
            if (user.Password != null)
                user.Password = HashPassword(user.Password);
            TestUpContext.Add(user);
        }

        /// <summary>Name, permission and group; the password, hashed, only when one is given.</summary>
        public static void UpdateUserInfo(UserInfo user)
        {
            TestUpContext.Change<UserInfo>(user.UserId, stored =>
            {
                stored.UserName = user.UserName;
                stored.PermissionId = user.PermissionId;
                stored.GroupId = user.GroupId;
                // Null or empty keeps the stored hash, so edit forms may leave the password blank.
                if (!string.IsNullOrEmpty(user.Password))
                    stored.Password = HashPassword(user.Password);
            });
        }

        public static void DeleteUserInfo(int id)
        {
            TestUpContext.Remove<UserInfo>(id);
        }

        /// <summary>Passwords are stored as "pbkdf2$salt$hash" (PBKDF2-SHA256, base64), never as typed.</summary>
        public static string HashPassword(string password)
        {
            // A fresh 16-byte salt each call, so hashing the same password twice gives different
            // strings.
            var salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            // Base64 never contains '$', so this always splits into three parts (24 and 44
            // characters).
            return "pbkdf2$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(DerivePassword(password, salt));
        }

        /// <summary>A password stored before hashing is compared as it is; sign-in then stores its hash.</summary>
        public static bool CheckPassword(string password, string stored)
        {
            // A null stored value becomes empty, a single part, so the plain comparison runs and
            // fails for a non-null password.
            var parts = (stored ?? string.Empty).Split('$');
            if (parts.Length != 3 || parts[0] != "pbkdf2")
                return password == stored;
            return DerivePassword(password, Convert.FromBase64String(parts[1])).SequenceEqual(Convert.FromBase64String(parts[2]));
        }

        private static byte[] DerivePassword(string password, byte[] salt)
        {
            // Must stay in step with stored hashes: 100000 iterations, SHA-256, 32 bytes.
            using (var kdf = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
                return kdf.GetBytes(32);
        }
    }
}
