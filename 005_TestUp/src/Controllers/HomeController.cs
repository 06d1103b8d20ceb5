/*
 * Signs users in: POST reads login then password by position, checks them with UserInfoHelper,
 * sets a non-persistent forms-authentication cookie and redirects to Admin.
 */
using System.Web.Mvc;
using System.Web.Security;
using TestUp.Models.Helpers.DataHelpers;

namespace TestUp.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(FormCollection form)
        {
            string login = form[0];
            string password = form[1];

            var user = UserInfoHelper.GetUserInfo(login);
            if (user == null || !UserInfoHelper.CheckPassword(password, user.Password))
            {
                ViewData.Add("error", "Bad input");
                return View();
            }

            // True only for a password still stored as typed; UpdateUserInfo then saves its hash.
            if (user.Password == password)
                UserInfoHelper.UpdateUserInfo(user);
            FormsAuthentication.SetAuthCookie(user.UserName, false);
            return RedirectToAction("Index", "Admin");
        }
    }
}
