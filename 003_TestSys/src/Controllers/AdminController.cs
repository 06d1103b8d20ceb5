/*
 * Serves the administrator area of the MVC site: it lists and edits groups, manages the signed-in
 * admin's courses and uploads XML test files into those courses. Each action builds its own
 * DataManager and works through its entity context, saving changes before it returns. Course
 * content lives on disk under Models/Tests/{FirstName}{LastName}/{CourseName}, so creating,
 * renaming and deleting a course keeps the directory and the stored name in step, and uploaded
 * tests are saved into that directory. Course paths built from submitted names are checked with
 * IsInsideFolder before directories are created, moved or deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TestSys.Models;
using System.Collections;
using System.Xml.Schema;

namespace TestSys.Controllers
{
    public class AdminController : Controller
    {

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult ManageTests()
        {
            return View();
        }

        #region test creation
        /// <summary>
        /// When an id is given, the course name reaches the view through ViewBag.selCrs; an unknown
        /// id leaves it null through the null-conditional.
        /// </summary>
        public ActionResult CreateTest(int? id)
        {
            DataManager manager = new DataManager();
            if (id.HasValue)
                ViewBag.selCrs = manager.GetCourseByID(id.Value)?.CourseName;
            return View();
        }



        /// <summary>
        /// Accepts several uploaded files for the course named in the "course" form field. Each
        /// file must be XML by content type and must pass validation against testTemplate.xsd.
        /// Valid files are saved into the course directory and recorded as tests. Each rejected
        /// file adds a model error, and the loop moves on to the next file. Any error makes the
        /// action redisplay the view instead of redirecting, even if other files were saved.
        /// </summary>
        [HttpPost]
        public ActionResult CreateTest(IEnumerable<HttpPostedFileBase> fileUpload)
        {                     
            var manager = new DataManager();
            string xsdPath = Server.MapPath("/Models/Tests/testTemplate.xsd");
            string xmlValidationErrorMessage = string.Empty;
            // Counts every entry of the upload list, including empty and rejected ones, so
            // messages give a 1-based position: if the third entry is not XML, the message reads
            // "3 file is not xml file".
            int TestCounter = 0;

            //get current admin
            var cadmin = manager.entity.admininfo.Where(item => item.generalinfo.Login == this.User.Identity.Name).FirstOrDefault();

            if (!System.IO.File.Exists(xsdPath))
            {
                ModelState.AddModelError("", "scheme file for xml validation not found");
                return View("CreateTest");
            }            
            var uploadPath = Server.MapPath("/Models/Tests");
            // The form must carry a numeric course id in the "course" field.
            int courseID = int.Parse(Request["course"]);
            
            var course = manager.GetCourseByID(courseID);            
            // The course must exist, belong to the admin found above and already have its
            // directory on disk, which CreateCourse makes; otherwise nothing is uploaded.
            if (course == null || course.admininfo != cadmin || !Directory.Exists(Path.Combine(uploadPath,course.admininfo.generalinfo.FirstName+course.admininfo.generalinfo.LastName,course.CourseName)))
            {
                ModelState.AddModelError("", "course not found. Maby deleted?");
                return View("CreateTest");
            }
            if (fileUpload != null)
            {
                foreach (var file in fileUpload)
                {
                    // Empty slots in the upload list still advance the counter so later positions
                    // stay correct.
                    if (file == null)
                    {
                        TestCounter++;
                        continue;
                    }

                    if (file.ContentType != "text/xml" && file.ContentType != "application/xml")
                    {
                        ModelState.AddModelError("", string.Format("{0} file is not xml file", TestCounter + 1));
                        TestCounter++;
                        continue;
                    }

                    var ValidXmlDoc = new System.Xml.XmlDocument();
                    // With no resolver, loading does not fetch external resources that the
                    // document refers to.
                    ValidXmlDoc.XmlResolver = null;
                    // A null target namespace lets the namespace be taken from the schema file
                    // itself.
                    ValidXmlDoc.Schemas.Add(null, xsdPath);

                    try
                    {
                        ValidXmlDoc.Load(file.InputStream);
                        // ValidationCallBack throws on any validation event, so a schema warning
                        // or error, like malformed XML from Load, lands in the catch below and
                        // rejects only this file.
                        ValidXmlDoc.Validate(new ValidationEventHandler(ValidationCallBack));
                    }
                    catch
                    {
                        ModelState.AddModelError("", string.Format("could not validate {0} test", TestCounter + 1));
                        TestCounter++;
                        continue;
                    }


                    // GetFileName keeps only the last segment of the client-supplied name, so the
                    // file lands directly in the course directory.
                    var serverFileName = Path.GetFileName(file.FileName);
                    var testDirPath = Path.Combine(uploadPath,
                        course.admininfo.generalinfo.FirstName + course.admininfo.generalinfo.LastName,
                        course.CourseName);

                    if (serverFileName != null)
                        file.SaveAs(Path.Combine(testDirPath, serverFileName));
                    // TestPath is stored as a site-relative URL with forward slashes, built from
                    // the same admin and course names as the directory, so EditCourse can rebuild
                    // it after a rename.
                    course.tests.Add(new Models.tests
                    {
                        TestName = serverFileName,
                        TestPath = "/Models/Tests/" + course.admininfo.generalinfo.FirstName + course.admininfo.generalinfo.LastName + "/" + course.CourseName + "/" + serverFileName
                    });
                    // Saving inside the loop commits each valid test at once, so files saved
                    // before a later error stay recorded.
                    manager.entity.SaveChanges();
                    TestCounter++;
                }


            }
            if (!ModelState.IsValid)
                return View();
            else
                return RedirectToAction("Index");
        }
        #endregion
        #region validation

        /// <summary>
        /// Handler for XmlDocument.Validate; throwing here turns every validation event into an
        /// exception for the caller's catch.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            throw new Exception();
        }

        /// <summary>
        /// Reports whether path lies strictly below baseDir after both are made absolute and '..'
        /// segments resolved. The root gets exactly one trailing separator, so a sibling such as
        /// C:\T\AB does not match the base C:\T\A. A path equal to the base is rejected because it
        /// is not longer than the root. Example: base C:\T\A and path C:\T\A\..\B resolve to
        /// C:\T\A\ and C:\T\B, which fails. Letter case is ignored.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
        #region groups
        public ActionResult ManageGroups()
        {            
            var manager = new DataManager();
            // Lists all groups, not just those of the current admin.
            return View(manager.entity.groups.Select(item => item).ToList());
        }

        /// <summary>
        /// Deletes a group by id and always returns to the group list; a missing id does nothing.
        /// </summary>
        public ActionResult DeleteGroup(int? id)
        {
            if (id.HasValue)
            {
                var manager = new DataManager();
                var group = manager.entity.groups.Where(item => item.GroupID == id).FirstOrDefault();
                if (group != null)
                {
                    manager.entity.DeleteObject(group);
                    manager.entity.SaveChanges();
                }
                else
                {
                    ModelState.AddModelError("", "Group was not found");
                }
            }
            return RedirectToAction("ManageGroups");
        }

        public ActionResult CreateGroup()
        {
            return View();
        }

        [HttpPost]
        public ActionResult CreateGroup(groups model)
        {
            if (ModelState.IsValid)
            {
                var manager = new DataManager();
                // Only the name is copied into a new entity, so other posted fields such as
                // GroupID are ignored.
                manager.entity.groups.AddObject(new groups { GroupName = model.GroupName });
                manager.entity.SaveChanges();
            }
            return RedirectToAction("ManageGroups");
        }

        /// <summary>
        /// Shows the edit form for an existing group; a missing id or an unknown group goes back to
        /// the list.
        /// </summary>
        public ActionResult EditGroup(int? id)
        {
            if (id.HasValue)
            {
                var manager = new DataManager();
                var group = manager.entity.groups.Select(x => x).Where(item => item.GroupID == id).FirstOrDefault();
                if (group != null)
                {
                    return View(group);
                }
                else
                    ModelState.AddModelError("", "Group was not found");                
            }
            return RedirectToAction("ManageGroups");
        }

        [HttpPost]
        public ActionResult EditGroup(groups model)
        {
            if (ModelState.IsValid)
            {
                var manager = new DataManager();
                // The group is re-read by the posted id and only its name is changed.
                var group = manager.entity.groups.Select(x => x).Where(x => x.GroupID == model.GroupID).FirstOrDefault();
                if (group != null)
                {
                    group.GroupName = model.GroupName;
                    manager.entity.SaveChanges();
                }
                else
                {
                    ModelState.AddModelError("", "Sorry but this group was not found. Maby deleted?");
                    // Redisplays the form with an empty model carrying the error.
                    return View(new groups());
                }
            }
            return RedirectToAction("ManageGroups");
        }
        #endregion


        #region user
        public ActionResult ManageUsers()
        {
            return View();
        }
        #endregion
        #region course
        /// <summary>
        /// Wraps each course of the signed-in admin, matched by login name, in a CourseModel for
        /// the view.
        /// </summary>
        public ActionResult ManageCourses()
        {
            DataManager manager = new DataManager();
            var cadmin = manager.entity.admininfo.Where(item => item.generalinfo.Login == this.User.Identity.Name).FirstOrDefault();
            List<CourseModel> CourseList = new List<CourseModel>();
            foreach (var course in cadmin.courses)
            {
                CourseList.Add(new CourseModel(course));
            }
            return View(CourseList);
        }

        public ActionResult EditCourse(int? id)
        {
            if (id.HasValue)
            {
                var manager = new DataManager();
                // Looks the course up by id alone; an unknown id shows the ErrorPage view with a
                // message.
                courses cor = manager.entity.courses.Select(item => item).Where(item => item.CourseID == id).FirstOrDefault();
                if (cor != null)
                    return View(new CourseModel(cor));
                else
                    return View("ErrorPage", (object)"course not found");
            }
            else
                return RedirectToAction("ManageCourses");
        }

        /// <summary>
        /// Renames a course owned by the signed-in admin, both on disk and in the database. The
        /// directory is renamed first. Only when that succeeds are CourseName and every test's
        /// TestPath updated and saved, so disk and records keep matching names.
        /// </summary>
        [HttpPost]
        public ActionResult EditCourse(CourseModel model)
        {
            if (ModelState.IsValid)
            {
                var manager = new DataManager();
                var course = manager.entity.courses.Select(x => x).Where(x => x.CourseID == model.CourseID && x.admininfo.generalinfo.Login == this.User.Identity.Name).FirstOrDefault();
                var admininfo = manager.GetCurrentAdmin(this.User);
                string courseDirPath = AppDomain.CurrentDomain.BaseDirectory;
                // When the course is missing, an empty name makes this the admin's own directory,
                // but the course null check below still rejects the request.
                courseDirPath = Path.Combine(new string[] { courseDirPath, "Models", "Tests", admininfo.generalinfo.FirstName + admininfo.generalinfo.LastName, course != null ? course.CourseName : string.Empty });
                
                if (course != null && Directory.Exists(courseDirPath))
                {
                    // The parent of the course directory is the admin directory, which both the
                    // old and the new path must stay inside.
                    string adminDirPath = Path.GetDirectoryName(courseDirPath);
                    string newCourseDirPath;
                    try
                    {
                        newCourseDirPath = Path.Combine(adminDirPath, model.CourseName);
                        // A name such as '..\Other' resolves outside the admin directory, and an
                        // empty name resolves to the admin directory itself; both are refused
                        // before anything moves.
                        if (!IsInsideFolder(adminDirPath, courseDirPath) || !IsInsideFolder(adminDirPath, newCourseDirPath))
                        {
                            ModelState.AddModelError("", "Invalid course name");
                            return View();
                        }
                    }
                    catch (Exception ex)
                    {
                        ModelState.AddModelError("", ex.Message);
                        return View();
                    }
                    // The move goes through a .temp name; if the second step fails, the directory
                    // is moved back so the old name still matches the record.
                    Directory.Move(courseDirPath, courseDirPath +".temp");
                    try
                    {
                        Directory.Move(courseDirPath +".temp", newCourseDirPath);
                    }
                    catch (Exception ex)
                    {
                        Directory.Move(courseDirPath + ".temp", courseDirPath);
                        ModelState.AddModelError("", ex.Message);
                        return View();
                    }
                    course.CourseName = model.CourseName;
                    foreach (var test in course.tests)
                        test.TestPath = "/Models/Tests/" + admininfo.generalinfo.FirstName + admininfo.generalinfo.LastName + "/" + model.CourseName + "/" + test.TestName;
                    manager.entity.SaveChanges();
                }
                else
                {
                    ModelState.AddModelError("", "Sorry but this course was not found. Maby deleted?");
                    return View();
                }
            }
            return RedirectToAction("ManageCourses");
        }
        /// <summary>
        /// Deletes the course whose id comes in the DestrID field, only if it belongs to the
        /// signed-in admin, then removes its directory with all test files. A non-numeric id or
        /// another admin's course changes nothing.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteCourse()
        {
            int idCourse;
            if (int.TryParse(Request["DestrID"], out idCourse))
            {
                var manager = new DataManager();
                var cor = manager.entity.courses.Select(item => item).Where(item => item.CourseID == idCourse && item.admininfo.generalinfo.Login == this.User.Identity.Name).FirstOrDefault();
                if (cor != null)
                {
                    manager.entity.DeleteObject(cor);
                    manager.entity.SaveChanges();
                }
                else
                    return RedirectToAction("ManageCourses");

                var admininfo = manager.GetCurrentAdmin(this.User);
                string courseDirPath = AppDomain.CurrentDomain.BaseDirectory;
                string adminDirPath = Path.Combine(new string[] { courseDirPath, "Models", "Tests", admininfo.generalinfo.FirstName + admininfo.generalinfo.LastName });
                // cor keeps its CourseName in memory after the record is deleted, so the directory
                // name can still be built from it.
                courseDirPath = Path.Combine(adminDirPath, cor.CourseName);
                // The recursive delete runs only for a directory strictly inside the admin
                // directory.
                if (IsInsideFolder(adminDirPath, courseDirPath) && Directory.Exists(courseDirPath))
                    Directory.Delete(courseDirPath, true);
            }
            return RedirectToAction("ManageCourses");
        }

        /// <summary>
        /// Creates a course named by the NewName field for the signed-in admin, along with its
        /// empty directory. A name that escapes the admin directory, or that repeats one of the
        /// admin's course names, is dropped and the action simply redirects.
        /// </summary>
        [HttpPost]
        public ActionResult CreateCourse(FormCollection form)
        {
            var manager = new DataManager();
            string course = Request["NewName"];
            var cadmin = manager.entity.admininfo.Where(item => item.generalinfo.Login == this.User.Identity.Name).FirstOrDefault();
            string coursePath = AppDomain.CurrentDomain.BaseDirectory;
            string adminDirPath = Path.Combine(new string[] { coursePath,  "Models", "Tests", cadmin.generalinfo.FirstName + cadmin.generalinfo.LastName });
            coursePath = Path.Combine(adminDirPath, course);
            if (!IsInsideFolder(adminDirPath, coursePath) || cadmin.courses.Any(item => item.CourseName == course))
                return RedirectToAction("ManageCourses");
            cadmin.courses.Add(new courses { CourseName = course });
            manager.entity.SaveChanges();
            // The record is saved first; any directory already left at that path is removed with
            // its contents, so the new course starts empty.
            if (Directory.Exists(coursePath))
                Directory.Delete(coursePath, true);
            Directory.CreateDirectory(coursePath);
            return RedirectToAction("ManageCourses");
        }
        #endregion
    }
}
