/*
 * Builds the routing table once at application start. RegisterRoutes adds the controller/action/id
 * pattern, which falls back to Home's Index with an empty id, so a bare site URL reaches
 * HomeController.Index.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DiscMaster.Web
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd resources bypass routing and go to their handlers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = "" }
            );
        }

        protected void Application_Start()
        {
            // Registers the five areas through their Routes classes, before the root routes.
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
