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
            string login = form[0];
            string password = form[1];

            generalinfo User = manager.GetUser(login);

            if (User == null || !DataManager.CheckPassword(password, User.Password))
            {
                ViewData.Add("error", "Bad input");
                return View("Index");
            }
            else
            {
                FormsAuthentication.SetAuthCookie(User.Login, false);
                User.IsLoggedIn = true;
                if (User.Password == password)
                    User.Password = DataManager.HashPassword(password);
                manager.entity.SaveChanges();
                if (User.permissions.Status == "Admin")
                {
                    return RedirectToAction("Index", "Admin");
                }
                else if (User.permissions.Status == "User")
                {
                    return RedirectToAction("Tests", "User");
                }
                else 
                    return View("Index");
            }
        }

    }
}
