/*
 * Registers the "courses" MVC area with one route of the form courses/{controller}/{action}/{id},
 * defaulting to the Courses controller's Index action with an empty id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DiscMaster.Web.Areas.Courses
{
    public class Routes : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "courses";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // With these defaults, a bare courses/ URL reaches Courses.Index.
            context.MapRoute(
                "courses",
                "courses/{controller}/{action}/{id}",
                new { controller = "Courses", action = "Index", id = "" }
            );
        }
    }
}
