/*
 * Lists every player and shows one player's details, reading through a repository created for each
 * controller instance. Index renders the Index view even when there are no players, and Details
 * renders NotFound when GetPlayer returns null.
 */
using System.Linq;
using System.Web.Mvc;
using DiscMaster.Web.Models;
using System.Collections.Generic;

namespace DiscMaster.Web.Areas.Players.Controllers
{
    public class PlayersController : Controller
    {
        DiscMasterRepository repository = new DiscMasterRepository();

        public ActionResult Index()
        {
            List<Player> players = repository.FindAllPlayers().ToList();

            return View("Index", players);

        }

        public ActionResult Details(string id)
        {
            Player player = repository.GetPlayer(id);

            if (player == null)
            {
                return View("NotFound");
            }

            return View("Details", player);
        }
    }
}
