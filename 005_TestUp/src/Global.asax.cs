/*
 * At application start registers MVC areas, then Web API configuration, then the route table, in
 * that order.
 */
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using TestUp.App_Start;

namespace TestUp
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            WebApiConfig.Register(GlobalConfiguration.Configuration);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
