/*
 * Answers a POST with every course from the repository as a JSON array, flattening each course and
 * its CourseDetail into one JsonCourses object whose CourseID is the course id as a string.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DiscMaster.Web.Models;

namespace DiscMaster.Web.Areas.Courses.Controllers
{
    public class SearchController : Controller
    {

        private DiscMasterRepository repository = new DiscMasterRepository();

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SearchCourses()
        {
            // ToList loads all courses first, so the Select that follows, with its ToString call
            // and CourseDetail reads, runs in memory rather than being translated into the
            // database query.
            var jsonCourses = repository.FindAllCourses().ToList().Select(
                course => new JsonCourses
                {
                    CourseID = course.courseid.ToString(),
                    Latitude = course.CourseDetail.latitude,
                    Longitude = course.CourseDetail.longitude,
                    Title = course.name,
                    Description = course.CourseDetail.description,
                    Address = course.CourseDetail.address,
                    Website = course.CourseDetail.website
                }).ToList();
            return Json(jsonCourses);
        }

    }
}
