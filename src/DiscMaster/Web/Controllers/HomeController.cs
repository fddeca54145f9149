/*
 * Serves the site's home page, the default target of the root route and of the account redirects.
 */
using System.Web.Mvc;

namespace DiscMaster.Web.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
