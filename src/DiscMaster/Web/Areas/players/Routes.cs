/*
 * Registers the "players" area with one route under the area name, defaulting to the Players
 * controller's Index action with an empty id.
 */
using System.Web.Mvc;

namespace DiscMaster.Web.Areas.Players
{
    public class Routes : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "players";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            context.MapRoute(
                "players",
                AreaName + "/{controller}/{action}/{id}",
                new { controller= "Players", action = "Index", id = "" }
            );
        }
    }
}
