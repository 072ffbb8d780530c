using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace FendeVio
{
    /// <summary>
    /// The web application: every request goes to a controller action, Movie/Index by default.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Movie", action = "Index", id = UrlParameter.Optional });
        }
    }
}
