/*
 * MVC controller for clubs: it lists all clubs, shows one by id, and lets signed-in users create a
 * club or edit one they created. Every action uses the single repository instance the controller
 * creates. Create and edit both bind form values onto the Club but exclude the id and creator
 * fields, which are set on the server. A new club gets a fresh Guid, and the current player
 * becomes its creator and an owning member before the repository saves. Edits show the "OnlyOwner"
 * view unless the current player's id matches createdby.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DiscMaster.Web.Models;

namespace DiscMaster.Web.Areas.Clubs.Controllers
{
    public class ClubsController : Controller
    {
        private readonly DiscMasterRepository repository = new DiscMasterRepository();

        /// <summary>
        /// Passed as UpdateModel's exclude list so posted form values never overwrite the club's id
        /// or creator.
        /// </summary>
        private static readonly string[] serverAssignedProperties = new[] { "clubid", "createdby" };

        public ActionResult Index()
        {
            var clubs = repository.FindAllClubs().ToList();
            // An empty result shows the NoData view instead of an empty list.
            if (clubs.Count == 0)
                return View("NoData");

            return View(clubs);
        }

        public ActionResult Details(string id)
        {
            // A null or empty id renders NotFound without querying the repository.
            if (!string.IsNullOrEmpty(id))
            {
                var club = repository.GetClub(id);
                if (club == null)
                    return View("NotFound");
                else
                    return View("Details", club);
            }
            else
                return View("NotFound");
        }

        [Authorize]
        public ActionResult Create()
        {
            var club = new Club();
            return View(club);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        [Authorize]
        public ActionResult Create(Club club)
        {
            if (ModelState.IsValid) 
            {
                try
                {
                    // The id is assigned before binding because the exclude list keeps the form
                    // from replacing it, and the member row below reuses it.
                    club.clubid = Guid.NewGuid();
                    UpdateModel(club, null, null, serverAssignedProperties);
                    club.createdby = repository.GetLoggedOnPlayer().UserId;
                    // The creating player is also recorded as a club member with owner set to
                    // true.
                    club.ClubMembers.Add(new ClubMember()
                    {
                        clubid = club.clubid,
                        playerid = repository.GetLoggedOnPlayer().UserId,
                        owner = true
                    });

                    repository.AddClub(club);
                    repository.Save();
                    return RedirectToAction("Details", new { id = club.clubid });
                }
                catch (Exception ex)
                {
                    // Any exception from binding or saving is put in ViewData["Error"], and the
                    // form is shown again with the entered values.
                    ViewData["Error"] = ex.Message;
                    return View(club);
                }
            }

            return View(club);
        }

        [Authorize]
        public ActionResult Edit(string id)
        {
            var club = repository.GetClub(id);
            if (club == null)
                return View("NotFound");
            else if (repository.GetLoggedOnPlayer().UserId != club.createdby)
                return View("OnlyOwner");
            else
                return View(club);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        [Authorize]
        public ActionResult Edit(string id, FormCollection collection)
        {
            var club = repository.GetClub(id);

            // The ownership check is repeated on POST, so posting directly gets the same NotFound
            // and OnlyOwner results as the GET action.
            if (club == null)
                return View("NotFound");
            else if (repository.GetLoggedOnPlayer().UserId != club.createdby)
                return View("OnlyOwner");

            // If binding or saving throws, the edit view is shown again with the club as bound so
            // far.
            try
            {
                UpdateModel(club, null, null, serverAssignedProperties);
                repository.Save();
                return RedirectToAction("Details", new { id = club.clubid });
            }
            catch
            {
                return View(club);
            }
        }
    }
}
