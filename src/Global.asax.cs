/*
 * On application start, registers the default route with Home and Index as fallbacks, then
 * installs a resolver that builds HomeController with a StoreResporitory.
 */
using System.Web.Mvc;
using System.Web.Routing;
using newproject.Controllers;
using newproject.Models;

namespace newproject
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            // Other types resolve to null, so MVC creates them itself; multi-service requests get
            // an empty array.
            DependencyResolver.SetResolver(
                t => t == typeof(HomeController) ? new HomeController(new StoreResporitory()) : null,
                t => new object[0]);
        }
    }
}
