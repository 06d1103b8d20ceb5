/*
 * Serves the admin area. List actions build view models from the signed-in user and the helper
 * classes, and POST actions create, update or delete courses, tests, groups, users and pending
 * tests. Each list action first looks up the current user by login name and redirects to
 * Home/Index when there is none. Each POST action passes its bound entity or parsed id to a
 * helper, then redirects to the matching list page so it reloads with fresh data. Every action is
 * gated by OnAuthorization, which runs before any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TestUp.Models;
using TestUp.Models.AdminModels;
using TestUp.Models.Helpers.DataHelpers;
using TestUp.Models.ShortEntities;
using TestUp.Models.TestWorkers;

namespace TestUp.Controllers
{
    public class AdminController : Controller
    {
        // Only a signed-in user with the Admin permission reaches these actions.
        protected override void OnAuthorization(AuthorizationContext filterContext)
        {
            // This lookup runs before every action. A missing user record, or any permission name
            // other than Admin, sets a redirect result, so the requested action never executes.
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user == null || user.Permission.Name != "Admin")
                filterContext.Result = RedirectToAction("Index", "Home");
        }

        // GET: Admin
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Lists only the courses linked to the current user, not every course.
        /// </summary>
        public ActionResult ViewCourses()
        {
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                var model = new ViewCoursesModel
                {
                    UserName = user.UserName,
                    Permission = user.Permission,
                    Courses = user.Courses.ToList()
                };

                return View(model);
            }

            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Unlike courses, groups are not filtered by user, so every group is shown.
        /// </summary>
        public ActionResult ViewGroups()
        {
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            
            if (user != null)
            {
                var model = new ViewGroupsModel()
                {
                    UserName = user.UserName,
                    Permission = user.Permission,
                    Groups = GroupHelper.GetAllGroups()
                };

                return View(model);
            }

            return RedirectToAction("Index", "Home");
        }
        
        /// <summary>
        /// With a group id, lists that group's members. Without an id, lists every user.
        /// </summary>
        public ActionResult ViewUsers(int? id)
        {
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            Group group = null;
            if (id != null)
                group = GroupHelper.GetGroup(id.Value);

            if (user != null)
            {
                // If no group is found, for example id=3 when group 3 does not exist, the list
                // falls back to all users from GetAllUserInfoes.
                var users = group != null ? group.UserInfoes.ToList() : UserInfoHelper.GetAllUserInfoes();
                var model = new ViewUsersModel
                {
                    UserName = user.UserName,
                    Permission = user.Permission,
                    Users = users,
                    Groups = GroupHelper.GetAllGroups(),
                    Permissions = PermissionHelper.GetAllPermissions()
                };
                return View(model);
            }

            return RedirectToAction("Index", "Home");
        }


        /// <summary>
        /// With a course id, shows that course's tests, or none if no course matches. Without an
        /// id, it gathers the tests of every course the current user has. The course list in the
        /// model is always the user's own courses.
        /// </summary>
        public ActionResult ViewTests(int? id)
        {
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                var tests = new List<Test>();

                if(id != null)
                {
                    var course = CourseHelper.GetCourse(id.Value);
                    if (course != null)
                        tests.AddRange(course.Tests);
                }
                else
                    user.Courses.ToList().ForEach(x => tests.AddRange(x.Tests));

                var model = new ViewTestsModel
                {
                    UserName = user.UserName,
                    Permission = user.Permission,
                    Tests = tests,
                    Courses = user.Courses.ToList()
                };

                return View(model);
            }

            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Collects the pending tests of every test in every one of the current user's courses.
        /// </summary>
        public ActionResult ViewPendingTests()
        {
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                List<PendingTest> pendingTests = new List<PendingTest>();
                foreach (var course in user.Courses.ToList())
                {
                    foreach (var test in course.Tests.ToList())
                    {
                        pendingTests.AddRange(test.PendingTests);
                    }
                }

                // The same tests are gathered a second time so the model can list them beside the
                // pending entries.
                var tests = new List<Test>();
                user.Courses.ToList().ForEach(x => tests.AddRange(x.Tests));

                var model = new ViewPendingTestsModel
                {
                    UserName = user.UserName,
                    Permission = user.Permission,
                    PendingTests = pendingTests,
                    Groups = GroupHelper.GetAllGroups(),
                    Tests = tests
                };

                return View(model);
            }

            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Reads TestId straight from the request form or query instead of binding a model. A
        /// missing or non-numeric value skips the delete, but the redirect still happens.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteTest()
        {
            var id = 0;
            if (int.TryParse(Request["TestId"], out id))
                TestHelper.DeleteTest(id);
            
            return RedirectToAction("ViewTests");
        }

        public ActionResult CreateTest()
        {
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                var shortCourses = new List<ShortCourse>();
                // Courses are converted to ShortCourse entities before they reach the view.
                user.Courses.ToList().ForEach(x => shortCourses.Add(x.ConvertToShortEntity()));
                var model = new CreateTestModel
                {
                    UserName = user.UserName,
                    Permission = user.Permission,
                    Courses = shortCourses
                };
                return View(model);
            }

            // With no user found, this renders the Index view directly instead of redirecting to
            // Home like the other actions.
            return View("Index");
        }

        [HttpPost]
        public ActionResult EditTest(Test test)
        {
            TestHelper.UpdateTest(test);

            return RedirectToAction("ViewTests");
        }

        /// <summary>
        /// Only an uploaded file with an XML content type creates a test. With no file or any other
        /// type, nothing is stored, but the redirect still happens.
        /// </summary>
        [HttpPost]
        public ActionResult CreateTest(Test test, HttpPostedFileBase file)
        {
            // The check uses the content type reported with the upload and accepts both XML
            // spellings.
            if (file != null && (file.ContentType == "text/xml" || file.ContentType == "application/xml"))
                TestHelper.CreateTest(test, file.InputStream, TestUploadType.Xml);

            return RedirectToAction("ViewTests");
        }

        [HttpPost]
        public ActionResult DeleteCourse(Course course)
        {
            // Only CourseId is read from the bound course.
            CourseHelper.DeleteCourse(course.CourseId);

            return RedirectToAction("ViewCourses");
        }

        [HttpPost]
        public ActionResult EditCourse(Course course)
        {
            CourseHelper.UpdateCourse(course);

            return RedirectToAction("ViewCourses");
        }

        [HttpPost]
        public ActionResult CreateCourse(Course course)
        {
            // The current user's id is passed along with the course. Without a user, nothing is
            // created and the request is sent to Home.
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                CourseHelper.CreateCourse(course, user.UserId);
                return RedirectToAction("ViewCourses");
            }

            return RedirectToAction("Index", "Home");
        }

        [HttpPost]
        public ActionResult DeleteGroup(Group group)
        {
            // Only GroupId is read from the bound group.
            GroupHelper.DeleteGroup(group.GroupId);

            return RedirectToAction("ViewGroups");
        }
        [HttpPost]
        public ActionResult EditGroup(Group group)
        {
            GroupHelper.UpdateGroup(group);
    

            return RedirectToAction("ViewGroups");
        }

        [HttpPost]
        public ActionResult CreateGroup(Group model)
        {
            // Only GroupName from the posted model reaches the helper; the other bound fields are
            // dropped.
            var groupName = model.GroupName;
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                GroupHelper.CreateGroup(groupName);
                return RedirectToAction("ViewGroups");
            }

            return RedirectToAction("Index", "Home");
        }

        [HttpPost]
        public ActionResult DeleteUser()
        {
            var id = 0;
            // As with DeleteTest, an unparsable UserId skips the delete.
            if (int.TryParse(Request["UserId"], out id))
                UserInfoHelper.DeleteUserInfo(id);

            return RedirectToAction("ViewUsers");
        }

        [HttpPost]
        public ActionResult EditUser(UserInfo user)
        {
            UserInfoHelper.UpdateUserInfo(user);

            return RedirectToAction("ViewUsers");
        }

        [HttpPost]
        public ActionResult CreateUser(UserInfo user)
        {
            // Creation requires a current user, but the redirect to ViewUsers happens either way.
            // CreateCourse and CreateGroup instead send a missing user to Home.
            var currUser = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (currUser != null)
            {
                UserInfoHelper.CreateUserInfo(user);
            }

            return RedirectToAction("ViewUsers");
        }

        [HttpPost]
        public ActionResult DeletePendingTest()
        {
            var id = 0;
            // A missing or non-numeric PendingTestId skips the delete.
            if (int.TryParse(Request["PendingTestId"], out id))
                PendingTestsHelper.DeletePendingTest(id);

            return RedirectToAction("ViewPendingTests");
        }

        [HttpPost]
        public ActionResult EditPendingTest(PendingTest pendingTest)
        {
            PendingTestsHelper.UpdatePendingTest(pendingTest);
            return RedirectToAction("ViewPendingTests");
        }

        [HttpPost]
        public ActionResult CreatePendingTest(PendingTest pendingTest)
        {
            // Without a current user, nothing is created, but the redirect is the same.
            var user = UserInfoHelper.GetUserInfo(User.Identity.Name);
            if (user != null)
            {
                PendingTestsHelper.CreatePendingTest(pendingTest);
            }

            return RedirectToAction("ViewPendingTests");
        }
    }
}
