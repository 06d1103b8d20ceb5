/*
 * Serves a signed-in user's test list, result history, a single test page and the grading of a
 * submitted test. Every action creates its own DataManager, and the user is looked up through
 * GetUser by the identity name. SubmitTest rebuilds one answer string per question from the posted
 * checkbox fields and grades the strings with CheckTest. It then stores the score with
 * SubmitNewResult and redirects to Results.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TestSys.Models;
using System.Text;

namespace TestSys.Controllers
{
    public class UserController : Controller
    {
        [Authorize]
        public ActionResult Tests()
        {
            DataManager dm = new DataManager();
            generalinfo g = dm.GetUser(User.Identity.Name);
            List<tests> q = new List<tests>();
            // Each test linked to the user's group is looked up by TestID. FirstOrDefault adds
            // null to the list when no test matches, so the view can receive null entries.
            foreach (var item in g.userinfo.groups.testsforgroups)
                q.Add(dm.entity.tests.Select(x=>x).Where(x=>x.TestID == item.TestID).FirstOrDefault());
            return View(q);
        }

        public ActionResult Results()
        {
            DataManager dm = new DataManager();
            generalinfo g = dm.GetUser(User.Identity.Name);
            return View(g.userinfo.testsresults);
        }

        public ActionResult OpenTest(int? id)
        {
            DataManager dm = new DataManager();
            if (id != null)
            {
                List<rootQuestion> Questions = dm.LoadTest((int)id);
                // A null question list is the only failure case checked here, and it shows the
                // shared error page.
                if (Questions == null)
                {
                    ViewBag.Message = "Couldn`t load this test or it is empty";
                    return View("ErrorPage");
                }
                else
                {
                    // The test id is handed to the view, while SubmitTest reads it back from the
                    // posted "id" field.
                    ViewBag.TestID = id;
                    return View(Questions);
                }
            }
            else
            {
                ViewBag.Message = "Bad test id, try again to open it";
                return View("ErrorPage");
            }
        }

        /*
         * Экшн для обработки формы teststoact
         * */
        [HttpPost]
        public ActionResult SubmitTest(FormCollection form)
        {
            DataManager dm = new DataManager();
            generalinfo g = dm.GetUser(User.Identity.Name);
            int TestID;

            // The id comes from the raw form value, not from an action parameter, so a missing or
            // non-numeric value falls to the else branch.
            if (int.TryParse(Request.Form["id"], out TestID))
            {
                List<rootQuestion> testinfo = dm.LoadTest(TestID);
                if (testinfo == null)
                {
                    ViewBag.Message = "Couldn`t load this test or it is empty";
                    return View("ErrorPage");
                }
                string[] ansbase = new string[testinfo.Count]; //эталонные ответы
                string[] ansform = new string[testinfo.Count]; //ответы, введённые в форму

                StringBuilder s = new StringBuilder();
                for (int i = 0; i < testinfo.Count; i++)
                {
                    s.Clear();
                    // One character is written per answer option, and any field value other than
                    // "false" counts as checked. For example, three options where only checkbox01
                    // differs from "false" give "010" for question 0.
                    for (int j = 0; j < testinfo[i].answ.Length; j++)
                        if (Request.Form[string.Format("checkbox{0}{1}", i, j)] != "false")
                            s.Append('1');
                        else
                            s.Append('0');

                    ansbase[i] = testinfo[i].ans;
                    ansform[i] = s.ToString();
                }

                // Both arrays are indexed by question position, so stored and submitted answers
                // line up pairwise.
                int result = dm.CheckTest(ansbase, ansform);
                if (dm.SubmitNewResult(g.UID, TestID, result)) return Redirect("Results"); // редирект на историю результатов.
                else
                {
                    ViewBag.Message = "failed to save your result";
                    return View("ErrorPage");
                }
            }
            else
            {
                ViewBag.Message = "unexpected error during submitting a test, corrupt testID value of test";
                return View("ErrorPage");
            }

        }
    }
}
