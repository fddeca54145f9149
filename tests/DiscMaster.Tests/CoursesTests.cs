/*
 * Tests the courses area through Browser: listing, details, create and edit with validation,
 * owner-only access, layouts with their eighteen holes, deletion and the JSON search. CreateCourse
 * and CreateLayout return the new ids that build the request paths. Database.Execute and
 * Database.Scalar reach the tables directly, to empty them before a listing check or to count the
 * rows left after a delete.
 */
using System.Collections.Generic;
using Xunit;

namespace DiscMaster.Tests
{
    public class CoursesTests
    {
        [Fact]
        public void EmptyListThenTheCreatedCourseIsListed()
        {
            // Empties every course table so the list shows Nothing yet before this test's course
            // is created.
            Database.Execute("DELETE FROM Holes; DELETE FROM CourseLayouts; DELETE FROM CourseDetails; DELETE FROM Courses;");
            var user = Browser.Register("empty");
            Assert.Contains("Nothing yet", user.Get("courses"));

            var id = user.CreateCourse("Listed park");
            var page = new Browser().Get("courses");
            Assert.Contains("href=\"/courses/Courses/Details/" + id + "\">Listed park</a>", page);
        }

        [Fact]
        public void DetailsShowTheCourseAndAnUnknownIdIsNotFound()
        {
            // Details are read anonymously; the Oslo cell comes from the data CreateCourse posts,
            // and a visitor gets no Delete link.
            var id = Browser.Register("det").CreateCourse("Detail park");

            var page = new Browser().Get("courses/Courses/Details/" + id);
            Assert.Contains("<h2>Detail park</h2>", page);
            Assert.Contains("<td>Oslo</td>", page);
            Assert.DoesNotContain("Delete", page);
            Assert.Contains("Not found", new Browser().Get("courses/Courses/Details/8c6d2b0e-0000-0000-0000-000000000000"));
        }

        [Fact]
        public void CreateRefusesAMissingName()
        {
            var user = Browser.Register("miss");

            // Fields of the nested CourseDetail are posted with a dotted prefix; a blank name
            // keeps the form on Create with the required message.
            var page = user.Post("courses/Courses/Create", "name", "", "CourseDetail.city", "Oslo", "CourseDetail.country", "Norway");
            Assert.Equal("/courses/Courses/Create", user.Path);
            Assert.Contains("Name is required.", page);
        }

        [Fact]
        public void TheCreatorEditsTheCourse()
        {
            var user = Browser.Register("edit");
            var id = user.CreateCourse("Old name");

            Assert.Contains("value=\"Old name\"", user.Get("courses/Courses/Edit/" + id));
            // The edit also moves the city from Oslo to Bergen and then redirects to Details.
            var page = user.Post("courses/Courses/Edit/" + id, "name", "New name", "CourseDetail.city", "Bergen", "CourseDetail.country", "Norway");
            Assert.Equal("/courses/Courses/Details/" + id, user.Path);
            Assert.Contains("<h2>New name</h2>", page);
            Assert.Contains("<td>Bergen</td>", page);
        }

        [Fact]
        public void AnotherUserGetsOnlyOwnerAndAVisitorIsSentToLogOn()
        {
            var owner = Browser.Register("own");
            var id = owner.CreateCourse("Owned park");
            var layout = owner.CreateLayout(id, "Owned layout");

            var other = Browser.Register("other");
            // Course Edit and Delete and layout EditLayout and DeleteLayout each refuse another
            // signed-in user with the same message.
            foreach (var path in new[] { "Edit/" + id, "Delete/" + id, "EditLayout/" + layout, "DeleteLayout/" + layout })
                Assert.Contains("Only the owner", other.Get("courses/Courses/" + path));
            // POSTs are checked too: the refused Delete leaves the course, and the refused
            // CreateLayout adds no Intruder layout, as the details page then shows.
            Assert.Contains("Only the owner", other.Post("courses/Courses/Delete/" + id, "confirmButton", "Delete"));
            Assert.Contains("Only the owner", other.Post("courses/Courses/CreateLayout/" + id, "name", "Intruder", "description", ""));
            var page = other.Get("courses/Courses/Details/" + id);
            Assert.Contains("<h2>Owned park</h2>", page);
            Assert.DoesNotContain("Intruder", page);

            var visitor = new Browser();
            visitor.Get("courses/Courses/Edit/" + id);
            Assert.Equal("/Account/LogOn", visitor.Path);
        }

        [Fact]
        public void ANewLayoutHasEighteenHolesAndCanBeEdited()
        {
            var user = Browser.Register("lay");
            var id = user.CreateCourse("Layout park");
            var layout = user.CreateLayout(id, "Red");

            var page = user.Get("courses/Courses/Details/" + id);
            Assert.Contains("<h3>Red</h3>", page);
            // Splitting on the hole-row prefix gives one more piece than there are rows, so 18
            // rows yield 19 pieces and minus one counts 18.
            Assert.Equal(18, page.Split(new[] { "<tr class=\"hole\"><td>" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("<tr class=\"hole\"><td>1</td>", page);
            Assert.Contains("<tr class=\"hole\"><td>18</td>", page);

            // Builds the flat name, value list for all 18 holes: hole 1 par 4, the rest par 3,
            // each 80 long with an empty difficulty.
            var fields = new List<string> { "name", "Blue", "description", "Short tees" };
            for (int hole = 1; hole <= 18; hole++)
                fields.AddRange(new[] { "hole" + hole + ".par", hole == 1 ? "4" : "3", "hole" + hole + ".length", "80", "hole" + hole + ".difficulty", "" });
            page = user.Post("courses/Courses/EditLayout/" + layout, fields.ToArray());
            Assert.Equal("/courses/Courses/Details/" + id, user.Path);
            Assert.Contains("<h3>Blue</h3>", page);
            Assert.Contains("Short tees", page);
            Assert.Contains("<tr class=\"hole\"><td>1</td><td>4</td><td>80</td><td></td></tr>", page);
            Assert.Contains("<tr class=\"hole\"><td>18</td><td>3</td><td>80</td><td></td></tr>", page);

            // A match on this layout renders a par series as a table, hole numbers in the first
            // row and pars in the next, so 4, 3, 3 are the pars just saved.
            page = user.Post("matches/Matches/Create", "name", "Par cup", "matchdate", "2099-01-01", "courseid", id, "layoutid", layout, "description", "");
            Assert.Contains("<caption>par</caption><tr><th>1</th><th>2</th>", page);
            Assert.Contains("</tr><tr><td>4</td><td>3</td><td>3</td>", page);

            // Hole 2 at 5000 breaks the 0 to 1000 range, so the form returns to EditLayout and
            // nothing is saved: the name stays Blue and hole 1 keeps par 4, not 5.
            page = user.Post("courses/Courses/EditLayout/" + layout, "name", "Green", "hole1.par", "5", "hole2.length", "5000");
            Assert.Equal("/courses/Courses/EditLayout/" + layout, user.Path);
            Assert.Contains("The field Length must be between 0 and 1000.", page);
            page = user.Get("courses/Courses/Details/" + id);
            Assert.Contains("<h3>Blue</h3>", page);
            Assert.Contains("<tr class=\"hole\"><td>1</td><td>4</td><td>80</td>", page);
            Assert.Contains("<tr class=\"hole\"><td>2</td><td>3</td><td>80</td>", page);
        }

        [Fact]
        public void DeletingALayoutKeepsTheCourse()
        {
            var user = Browser.Register("dellay");
            var id = user.CreateCourse("Kept park");
            var layout = user.CreateLayout(id, "Gone");

            // The confirmation page names both the layout and its course.
            Assert.Contains("Delete the layout Gone of Kept park?", user.Get("courses/Courses/DeleteLayout/" + layout));
            Assert.Contains("The layout is deleted.", user.Post("courses/Courses/DeleteLayout/" + layout, "confirmButton", "Delete"));
            var page = user.Get("courses/Courses/Details/" + id);
            Assert.Contains("<h2>Kept park</h2>", page);
            Assert.DoesNotContain("Gone", page);
        }

        [Fact]
        public void DeletingACourseDeletesItsLayoutsAndHoles()
        {
            var user = Browser.Register("delc");
            var id = user.CreateCourse("Doomed park");
            var layout = user.CreateLayout(id, "Doomed layout");

            // Once the course is deleted, its layout page is Not found too and no Holes rows
            // remain for its id; Scalar's count is compared as a long, hence 0L.
            Assert.Contains("The course is deleted.", user.Post("courses/Courses/Delete/" + id, "confirmButton", "Delete"));
            Assert.Contains("Not found", user.Get("courses/Courses/Details/" + id));
            Assert.Contains("Not found", user.Get("courses/Courses/EditLayout/" + layout));
            Assert.Equal(0L, Database.Scalar("SELECT count(*) FROM Holes WHERE courseid = @p0", id));
        }

        [Fact]
        public void SearchReturnsTheCoursesAsJson()
        {
            var id = Browser.Register("json").CreateCourse("Json park");

            // An anonymous POST returns the courses as JsonCourses objects; the expected one has
            // Latitude 59.9 and the website from CreateCourse, with null for the fields left
            // empty.
            var json = new Browser().Post("courses/Search/SearchCourses");
            Assert.Contains("{\"CourseID\":\"" + id + "\",\"Latitude\":\"59.9\",\"Longitude\":null,\"Title\":\"Json park\",\"Description\":null,\"Address\":null,\"Website\":\"http://disc.example.org\"}", json);
        }
    }
}
