/*
 * Serves the match pages: listing, showing, creating, joining, scoring and deleting matches. Every
 * action loads data through the repository field and writes changes back with repository.Save().
 * Actions that change a match first find the signed-in player with GetLoggedOnPlayer and gate the
 * work on that player. Only players in a match may view or enter results, and only its creator may
 * delete it. A match id arrives as a string, and every lookup that finds nothing renders the
 * NotFound view.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using DiscMaster.Web.Models;

namespace DiscMaster.Web.Areas.Matches.Controllers
{
    public class MatchesController : Controller
    {
        /// <summary>
        /// One repository per controller instance. Join, Results and Edit change entities this
        /// instance returned and then call its Save, so loading and saving go through the same
        /// object.
        /// </summary>
        DiscMasterRepository repository = new DiscMasterRepository();

        public ActionResult Index()
        {
            var upcoming = repository.FindUpcomingMatches().ToList();
            var past = repository.FindPastMatches().ToList();

            // The NoData view appears only when both lists are empty; one non-empty list is enough
            // for the normal view.
            if (upcoming.Count == 0 && past.Count == 0)
            {
                return View("NoData");
            }

            ViewData["Upcoming"] = upcoming;
            ViewData["Past"] = past;
            return View();
        }

        public ActionResult Details(string id)
        {
            Match match = repository.GetMatch(id);

            if (match == null)
            {
                return View("NotFound");
            }

            return View(match);
        }

        [Authorize]
        public ActionResult Create()
        {
            // The blank form starts with today's date as the match date.
            return View(new Match() { matchdate = DateTime.Today });
        }

        [AcceptVerbs(HttpVerbs.Post), Authorize]
        public ActionResult Create(Match match)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    // These are assigned after binding, so any posted matchid or createdby is
                    // overwritten by a fresh Guid and the signed-in player's id.
                    match.matchid = Guid.NewGuid();
                    match.createdby = repository.GetLoggedOnPlayer().UserId;
                    // The creator is the match's first player.
                    match.MatchPlayers.Add(new MatchPlayer() { playerid = match.createdby });

                    repository.AddMatch(match);
                    repository.Save();

                    return RedirectToAction("Details", new { id = match.matchid });
                }
                catch (Exception e)
                {
                    // A failure while adding or saving redisplays the form with the exception text
                    // in ViewData["Error"].
                    ViewData["Error"] = e.Message;
                    return View(match);
                }
            }

            return View(match);
        }

        [AcceptVerbs(HttpVerbs.Post), Authorize]
        public ActionResult Join(string id)
        {
            Match match = repository.GetMatch(id);

            if (match == null)
            {
                return View("NotFound");
            }

            Guid playerid = repository.GetLoggedOnPlayer().UserId;
            // Joining a second time adds no second row and skips the save; either way the player
            // lands on Details.
            if (!match.MatchPlayers.Any(mp => mp.playerid == playerid))
            {
                match.MatchPlayers.Add(new MatchPlayer() { playerid = playerid });
                repository.Save();
            }

            return RedirectToAction("Details", new { id = match.matchid });
        }

        [Authorize]
        public ActionResult Results(string id)
        {
            Match match = repository.GetMatch(id);

            if (match == null)
            {
                return View("NotFound");
            }

            Guid playerid = repository.GetLoggedOnPlayer().UserId;
            if (!match.MatchPlayers.Any(mp => mp.playerid == playerid))
            {
                return View("NotInMatch");
            }

            return View(match);
        }

        [AcceptVerbs(HttpVerbs.Post), Authorize]
        public ActionResult Results(string id, FormCollection collection)
        {
            Match match = repository.GetMatch(id);

            if (match == null)
            {
                return View("NotFound");
            }

            Guid playerid = repository.GetLoggedOnPlayer().UserId;
            if (!match.MatchPlayers.Any(mp => mp.playerid == playerid))
            {
                return View("NotInMatch");
            }

            // One result a hole, posted as hole{number}.result and hole{number}.comment; a result
            // entered before is updated.
            foreach (Hole hole in match.CourseLayout.Holes)
            {
                // SingleOrDefault allows at most one result per player and hole and throws if two
                // exist. A layout with 18 holes gives the player 18 results on the first post;
                // later posts reuse them.
                MatchResult result = match.MatchResults.SingleOrDefault(r => r.playerid == playerid && r.holeid == hole.holeid);
                if (result == null)
                {
                    result = new MatchResult() { resultid = Guid.NewGuid(), playerid = playerid, holeid = hole.holeid };
                    match.MatchResults.Add(result);
                }
                // Binding is limited to these two properties, so posted playerid or holeid values
                // are ignored. Bad values are recorded in ModelState rather than thrown.
                TryUpdateModel(result, "hole" + hole.number, new[] { "result", "comment" });
            }

            // If any hole fails, Save is not called and the form is shown again with the match,
            // including the results just added to it.
            if (!ModelState.IsValid)
            {
                return View(match);
            }

            repository.Save();
            return RedirectToAction("Details", new { id = match.matchid });
        }

        [Authorize]
        public ActionResult Delete(string id)
        {
            Match match = repository.GetMatch(id);

            if (match == null)
                return View("NotFound");

            // The confirm page and the delete post both check the creator, so posting the delete
            // directly still needs ownership.
            if (repository.GetLoggedOnPlayer().UserId != match.createdby)
                return View("OnlyOwner");

            return View(match);
        }

        [Authorize, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(string id, string confirmButton)
        {
            Match match = repository.GetMatch(id);

            if (match == null)
                return View("NotFound");

            if (repository.GetLoggedOnPlayer().UserId != match.createdby)
                return View("OnlyOwner");

            repository.DeleteMatch(match);
            repository.Save();
            return View("Deleted");
        }
    }
}
