/*
 * Registers the "mydetails" MVC area with one route of the form
 * mydetails/{controller}/{action}/{id}, defaulting to the MyDetails controller's Index action with
 * an empty id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DiscMaster.Web.Areas.MyDetails
{
    public class Routes : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "mydetails";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // With these defaults, a bare mydetails/ URL reaches MyDetails.Index.
            context.MapRoute(
                "mydetails",
                "mydetails/{controller}/{action}/{id}",
                new { controller = "MyDetails", action = "Index", id = "" }
            );
        }
    }
}
