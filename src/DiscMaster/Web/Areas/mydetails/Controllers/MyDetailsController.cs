/*
 * Shows and edits the signed-in player's own details; the class-level Authorize means every action
 * needs a signed-in user. Index gathers that player's friends and matches for the view. The Edit
 * post stores the posted gender and redirects back to Index.
 */
using System.Linq;
using System.Web.Mvc;
using DiscMaster.Web.Models;

namespace DiscMaster.Web.Areas.MyDetails.Controllers
{
    [Authorize]
    public class MyDetailsController : Controller
    {
        DiscMasterRepository repository = new DiscMasterRepository();

        public ActionResult Index()
        {
            Player player = repository.GetLoggedOnPlayer();

            ViewData["Friends"] = repository.FindAllFriends(player.UserId).ToList();
            ViewData["Matches"] = repository.FindAllMatches(player.UserId).ToList();

            return View(player);
        }

        public ActionResult Edit()
        {
            return View(repository.GetLoggedOnPlayer());
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(string gender)
        {
            Player player = repository.GetLoggedOnPlayer();

            // The player's details row is made on the first save.
            if (player.PlayerDetail == null)
            {
                // A later Edit finds this row already present and only changes its gender.
                player.PlayerDetail = new PlayerDetail() { playerid = player.UserId };
            }
            player.PlayerDetail.gender = gender;

            repository.Save();

            return RedirectToAction("Index");
        }
    }
}
