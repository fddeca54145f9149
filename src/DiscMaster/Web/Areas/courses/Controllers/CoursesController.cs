/*
 * Serves course and layout pages: listing, viewing, creating, editing and deleting courses and
 * their layouts, all through one repository instance per controller. The edit and delete actions
 * load the entity, then compare the logged-on player's UserId with the course's createdby and
 * render "OnlyOwner" when they differ. POSTs that change data call repository.Save before
 * redirecting or rendering a result view. Missing records render "NotFound", and a failure while
 * creating or editing redisplays the form, some actions also putting the message in
 * ViewData["Error"].
 */
using System.Linq;
using System.Web.Mvc;
using DiscMaster.Web.Models;
using System;

namespace DiscMaster.Web.Areas.Courses.Controllers
{
    public class CoursesController : Controller
    {
        /// <summary>
        /// Loading, changing and saving all go through this one instance. Edit and EditLayout
        /// depend on that: they change the entity they loaded and then call only Save.
        /// </summary>
        DiscMasterRepository repository = new DiscMasterRepository();

        public ActionResult Index()
        {
            var courses = repository.FindAllCourses().ToList();

            // An empty result shows the NoData view instead of an empty Index list.
            if (courses.Count == 0)
            {
                return View("NoData");
            }

            return View("Index", courses);
        }

        public ActionResult Details(string id)
        {
            // A null or empty id skips the lookup and ends in NotFound, the same as an unknown id.
            if (!String.IsNullOrEmpty(id))
            {
                Course course = repository.GetCourse(id);

                if (course == null)
                {
                    return View("NotFound");
                }

                return View("Details", course);
            }

            return View("NotFound");
        }

        [Authorize]
        public ActionResult Create()
        {
            // A blank course gives the create form an empty model to bind to.
            var course = new Course();

            return View(course);
        }

        [AcceptVerbs(HttpVerbs.Post), Authorize]
        public ActionResult Create(Course course)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    // The new Guid is set before binding, and courseid is excluded from
                    // UpdateModel, so a posted courseid field cannot replace it.
                    course.courseid = Guid.NewGuid();

                    UpdateModel(course, null, null, new[] { "courseid" });

                    // Set after binding, so the owner always comes from the logged-on player. The
                    // edit and delete actions compare against this value.
                    course.createdby = repository.GetLoggedOnPlayer().UserId;

                    repository.AddCourse(course);

                    repository.Save();

                    return RedirectToAction("Details", new { id = course.courseid });
                }
                catch (Exception e)
                {
                    // The exception message is shown when the form is redisplayed with the values
                    // that were already bound.
                    ViewData["Error"] = e.Message;
                    return View(course);
                }
            }

            // Invalid model state redisplays the posted values without saving.
            return View(course);
        }

        [Authorize]
        public ActionResult CreateLayout(string id)
        {
            // The GET ignores id and gives the view an empty layout. The course is looked up only
            // on POST.
            var courselayout = new CourseLayout();
            
            return View(courselayout);
        }

        [Authorize, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CreateLayout(string id, CourseLayout courselayout)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    // An unknown id leaves course null, so the createdby access throws and the
                    // catch redisplays the form with that message.
                    var course = repository.GetCourse(id);

                    if (repository.GetLoggedOnPlayer().UserId != course.createdby)
                        return View("OnlyOwner");

                    // As in Create, the id is assigned first and then excluded from binding so the
                    // form cannot override it.
                    courselayout.layoutid = Guid.NewGuid();

                    UpdateModel(courselayout, null, null, new[] { "layoutid" });

                    // The course id comes from the loaded course, not from the form, which ties
                    // the layout to the course named in the URL.
                    courselayout.courseid = course.courseid;

                    // add all holes to the layout
                    for (int i = 0; i < 18; i++)
                        courselayout.Holes.Add(new Hole() { holeid = Guid.NewGuid(), courseid = course.courseid, layoutid = courselayout.layoutid, number = i + 1 });


                    // The layout is added together with its 18 generated holes, numbered 1 to 18,
                    // each holding the same course and layout ids.
                    repository.AddCourseLayout(courselayout);

                    repository.Save();

                    // Goes straight to EditLayout, where par, length and difficulty are entered
                    // for the new holes.
                    return RedirectToAction("EditLayout", new { id = courselayout.layoutid });
                }
                catch (Exception e)
                {
                    ViewData["Error"] = e.Message;
                    return View(courselayout);
                }
            }

            return View(courselayout);
        }

        [Authorize]
        public ActionResult EditLayout(string id)
        {
            // Ownership is checked through the layout's Course navigation property, because a
            // layout has no creator of its own here.
            CourseLayout courselayout = repository.GetCourseLayout(id);

            if (courselayout == null)
            {
                return View("NotFound");
            }

            if (repository.GetLoggedOnPlayer().UserId != courselayout.Course.createdby)
            {
                return View("OnlyOwner");
            }

            return View(courselayout);
        }

        [AcceptVerbs(HttpVerbs.Post), Authorize]
        public ActionResult EditLayout(string id, FormCollection collection)
        {
            // The POST reloads the layout and repeats the owner check instead of relying on the
            // GET having done it.
            CourseLayout courselayout = repository.GetCourseLayout(id);

            if (courselayout == null)
            {
                return View("NotFound");
            }

            if (repository.GetLoggedOnPlayer().UserId != courselayout.Course.createdby)
            {
                return View("OnlyOwner");
            }

            try
            {
                // Binds the layout's own fields first. The loop then binds each hole under its own
                // prefix.
                UpdateModel(courselayout);

                // Each hole is posted as hole{number}.par, hole{number}.length and hole{number}.difficulty.
                foreach (Hole hole in courselayout.Holes)
                    UpdateModel(hole, "hole" + hole.number, new[] { "par", "length", "difficulty" });

                // One Save persists the layout and all hole changes together.
                repository.Save();

                // Returns to the parent course's Details page, not to a layout page.
                return RedirectToAction("Details", new { id = courselayout.Course.courseid });
            }
            catch
            {
                // Any binding or save failure redisplays the form without an error message, unlike
                // Create and Edit.
                return View(courselayout);
            }
        }

        [Authorize]
        public ActionResult DeleteLayout(string id)
        {
            CourseLayout courselayout = repository.GetCourseLayout(id);

            if (courselayout == null)
                return View("NotFound");

            if (repository.GetLoggedOnPlayer().UserId != courselayout.Course.createdby)
                return View("OnlyOwner");

            return View(courselayout);
        }

        [Authorize, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteLayout(string id, string confirmButton)
        {
            // The lookup and owner check repeat on POST before anything is deleted.
            CourseLayout courselayout = repository.GetCourseLayout(id);

            if (courselayout == null)
                return View("NotFound");

            if (repository.GetLoggedOnPlayer().UserId != courselayout.Course.createdby)
                return View("OnlyOwner");

            // Deletes and saves, then renders the DeletedLayout view instead of redirecting.
            repository.DeleteCourseLayout(courselayout);
            repository.Save();
            return View("DeletedLayout");
        }

        [Authorize]
        public ActionResult Edit(string id)
        {
            Course course = repository.GetCourse(id);

            if (course == null)
            {
                return View("NotFound");
            }

            if (repository.GetLoggedOnPlayer().UserId != course.createdby)
            {
                return View("OnlyOwner");
            }

            return View(course);
        }

        [AcceptVerbs(HttpVerbs.Post), Authorize]
        public ActionResult Edit(string id, FormCollection collection)
        {
            // The POST reloads the course and repeats the owner check before binding.
            Course course = repository.GetCourse(id);

            if (course == null)
            {
                return View("NotFound");
            }
            
            if (repository.GetLoggedOnPlayer().UserId != course.createdby)
            {
                return View("OnlyOwner");
            }

            try
            {
                // Binds the posted fields onto the loaded course with no include or exclude list.
                UpdateModel(course);

                repository.Save();

                return RedirectToAction("Details", new { id = course.courseid });
            }
            catch (Exception e)
            {
                ViewData["Error"] = e.Message;
                return View(course);
            }
        }

        [Authorize]
        public ActionResult Delete(string id)
        {
            Course course = repository.GetCourse(id);

            if (course == null)
                return View("NotFound");

            if (repository.GetLoggedOnPlayer().UserId != course.createdby)
                return View("OnlyOwner");
            
            return View(course);
        }

        [Authorize, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Delete(string id, string confirmButton)
        {
            Course course = repository.GetCourse(id);

            if (course == null)
                return View("NotFound");

            if (repository.GetLoggedOnPlayer().UserId != course.createdby)
                return View("OnlyOwner");

            // Deletes the course and saves, then renders the Deleted view.
            repository.DeleteCourse(course);
            repository.Save();
            return View("Deleted");
        }
    }
}
