/*
 * Registers the "clubs" MVC area with one route whose URL starts with the area name and defaults
 * to the clubs controller's Index action with an empty id.
 */
using System.Web.Mvc;

namespace DiscMaster.Web.Areas.Clubs
{
    public class Routes : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "clubs";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            context.MapRoute(
                "clubs",
                AreaName + "/{controller}/{action}/{id}",
                new { controller = "clubs", action = "Index", id = "" }
            );
        }
    }
}
