/*
 * Registers the matches area with one route, matches/{controller}/{action}/{id}, which defaults to
 * the Matches controller's Index action with an empty id.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace DiscMaster.Web.Areas.Matches
{
	public class Routes : AreaRegistration
	{
		public override string AreaName
		{
			get
			{
				return "matches";
			}
		}

		public override void RegisterArea(AreaRegistrationContext context)
		{
			context.MapRoute(
				  AreaName
				, AreaName + "/{controller}/{action}/{id}"
				, new { controller = "Matches", action = "Index", id = "" }
				);
		}
	}
}
