/*
 * Wraps one database context and serves the controllers' lookups, records test results, reads a
 * test's questions from the XML file its row names, scores answers and hashes passwords. Entities
 * returned by an instance stay attached to its context, so a caller that changes them must call
 * SaveChanges on that same instance's entity, as LogIn does.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;

namespace TestSys.Models {
    public class DataManager {
        private dbEntities _entity;
        public dbEntities entity {
            get { return _entity; }
        }
        public DataManager() {
            _entity = new dbEntities();
        }
        /// <summary>
        /// Returns null when no row has this login; the first match wins if several do.
        /// </summary>
        public generalinfo GetUser(string Login) {
            return entity.generalinfo
                .Where(item => item.Login == Login)
                .FirstOrDefault();
        }
        public admininfo GetCurrentAdmin(IPrincipal User) {
            return entity.admininfo
                .Where(item => item.generalinfo.Login == User.Identity.Name)
                .FirstOrDefault();
        }
        public tests GetTestByID(int id) {
            return entity.tests.Where(item => item.TestID == id).FirstOrDefault();
        }
        public courses GetCourseByID(int id) {
            return entity.courses.Where(item => item.CourseID == id).FirstOrDefault();
        }
        /// <summary>
        /// Returns false without writing when no userinfo has this UID; otherwise appends a result
        /// stamped with local time and saves at once.
        /// </summary>
        public bool SubmitNewResult(long currentUser, int TestID, int result) {
            userinfo user = entity.userinfo.Select(i => i).Where(item => item.UID == currentUser).FirstOrDefault();
            if (user == null)
                return false;
            user.testsresults.Add(new testsresults() { PassingDate = DateTime.Now, Result = result, TestID = TestID });
            entity.SaveChanges();
            return true;
        }
        public List<rootQuestion> LoadTest(int id) {
            tests test = GetTestByID(id);
            // TestPath is a site-relative path mapped to disk; an unknown id leads to a null
            // result.
            string path = test != null ? HttpContext.Current.Server.MapPath(test.TestPath) : null;

            if (test != null && File.Exists(System.IO.Path.GetFullPath(path))) {
                XmlSerializer serializer = new XmlSerializer(typeof(root));
                FileStream fs = new FileStream(path, FileMode.Open);
                try {
                    // With XmlResolver null, no external entities or DTDs named in the file are
                    // fetched while reading.
                    XmlReader reader = new XmlTextReader(fs) { XmlResolver = null };
                    root test_xml = (root)serializer.Deserialize(reader);
                    return test_xml.Question.ToList();
                } finally {
                    fs.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// Counts positions where both arrays hold equal strings, e.g. correct {a,b,c} against
        /// given {a,x,c} gives 2; the given array must be at least as long as the correct one.
        /// </summary>
        public int CheckTest(string[] corr_ans, string[] users_ans) {
            int result = 0;
            for (int i = 0; i < corr_ans.Length; i++)
                if (corr_ans[i] == users_ans[i])
                    result++;
            return result;
        }

        // Passwords are stored as "pbkdf2$salt$hash" (PBKDF2-SHA256, base64), never as typed.
        public static string HashPassword(string password) {
            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return "pbkdf2$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(DerivePassword(password, salt));
        }
        // A password stored before hashing is compared as it is; LogIn then stores its hash.
        public static bool CheckPassword(string password, string stored) {
            // Anything not split into exactly three parts led by pbkdf2 goes to the direct string
            // comparison.
            string[] parts = stored.Split('$');
            if (parts.Length != 3 || parts[0] != "pbkdf2")
                return password == stored;
            return DerivePassword(password, Convert.FromBase64String(parts[1])).SequenceEqual(Convert.FromBase64String(parts[2]));
        }
        private static byte[] DerivePassword(string password, byte[] salt) {
            // 100000 iterations of HMAC-SHA256 give a 32-byte key; hashing and checking must keep
            // the same count and length or stored hashes stop matching.
            using (var kdf = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
                return kdf.GetBytes(32);
        }
    }
}
