using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using System;
using System.IO;
using System.Xml;

namespace TestSys.Models {
    public class DataManager {
        private dbEntities _entity;
        public dbEntities entity {
            get { return _entity; }
        }
        public DataManager() {
            _entity = new dbEntities();
        }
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
            string path = test != null ? HttpContext.Current.Server.MapPath(test.TestPath) : null;

            if (test != null && File.Exists(System.IO.Path.GetFullPath(path))) {
                XmlSerializer serializer = new XmlSerializer(typeof(root));
                FileStream fs = new FileStream(path, FileMode.Open);
                XmlReader reader = new XmlTextReader(fs) { XmlResolver = null };
                root test_xml = (root)serializer.Deserialize(reader);
                fs.Close();
                return test_xml.Question.ToList();
            }
            return null;
        }

        public int CheckTest(string[] corr_ans, string[] users_ans) {
            int result = 0;
            for (int i = 0; i < corr_ans.Length; i++)
                if (corr_ans[i] == users_ans[i])
                    result++;
            return result;
        }
    }
}
