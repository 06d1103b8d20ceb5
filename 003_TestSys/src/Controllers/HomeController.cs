/*
 * Serves the start page and handles sign-in: the posted login is looked up through DataManager,
 * the password checked, a forms-authentication cookie issued, the user's row saved, and the
 * browser sent on by permission status.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Security;

using TestSys.Models;

namespace TestSys.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        [HttpPost]
        public ActionResult LogIn(FormCollection form)
        {
            DataManager manager = new DataManager();
            // Fields are read by position, so the form must post the login first and the password
            // second.
            string login = form[0];
            string password = form[1];

            generalinfo user = manager.GetUser(login);

            if (user == null || !DataManager.CheckPassword(password, user.Password))
            {
                ViewData.Add("error", "Bad input");
                return View("Index");
            }
            else
            {
                FormsAuthentication.SetAuthCookie(user.Login, false);
                user.IsLoggedIn = true;
                // A stored value equal to the typed password means it was kept as typed; it is
                // replaced by its salted hash before the save below.
                if (user.Password == password)
                    user.Password = DataManager.HashPassword(password);
                manager.entity.SaveChanges();
                if (user.permissions.Status == "Admin")
                {
                    return RedirectToAction("Index", "Admin");
                }
                else if (user.permissions.Status == "User")
                {
                    return RedirectToAction("Tests", "User");
                }
                else 
                    return View("Index");
            }
        }

    }
}
