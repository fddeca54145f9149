/*
 * Tests the clubs area through Browser: listing, creating with validation, showing details,
 * editing by the owner and refusing everyone else. Each club needs a home course, so the test user
 * first makes one with CreateCourse and passes its id to the CreateClub helper.
 */
using Xunit;

namespace DiscMaster.Tests
{
    public class ClubsTests
    {
        /// <summary>
        /// Posts the create form, asserts that the redirect landed on a club details page and
        /// returns user.Id as the new club's id for building Details and Edit paths.
        /// </summary>
        private static string CreateClub(Browser user, string name, string courseid)
        {
            user.Post("clubs/clubs/Create", "name", name, "homecourse", courseid, "email", "club@example.org", "phone", "12345678");
            Assert.StartsWith("/clubs/clubs/Details/", user.Path);
            return user.Id;
        }

        [Fact]
        public void EmptyListThenTheCreatedClubIsListed()
        {
            // Clears club members and clubs so the list starts empty and shows Nothing yet.
            Database.Execute("DELETE FROM ClubMembers; DELETE FROM Clubs;");
            var user = Browser.Register("clubempty");
            Assert.Contains("Nothing yet", user.Get("clubs"));

            var id = CreateClub(user, "Listed club", user.CreateCourse("Club park"));
            // The list is read by an anonymous Browser, so the club listing needs no log-on.
            Assert.Contains("href=\"/clubs/clubs/Details/" + id + "\">Listed club</a>", new Browser().Get("clubs"));
        }

        [Fact]
        public void CreateRefusesBadInputThenShowsTheClubWithItsOwner()
        {
            var user = Browser.Register("founder");
            var courseid = user.CreateCourse("Home park");

            var form = user.Get("clubs/clubs/Create");
            // The home-course dropdown offers the user's course by its id, and the form posts no
            // createdby field.
            Assert.Contains("<option value=\"" + courseid + "\">Home park</option>", form);
            Assert.DoesNotContain("name=\"createdby\"", form);
            // An empty name and a malformed email keep the form on Create with both messages
            // shown.
            var page = user.Post("clubs/clubs/Create", "name", "", "homecourse", courseid, "email", "not an address");
            Assert.Equal("/clubs/clubs/Create", user.Path);
            Assert.Contains("Name is required.", page);
            Assert.Contains("Valid Email Address is required.", page);

            page = user.Get("clubs/clubs/Details/" + CreateClub(user, "Founded club", courseid));
            Assert.Contains("<h2>Founded club</h2>", page);
            Assert.Contains(">Home park</a>", page);
            // The creator appears among the members, marked as owner.
            Assert.Contains(user.Name + " (owner)</li>", page);
        }

        [Fact]
        public void TheOwnerEditsTheClub()
        {
            var user = Browser.Register("clubedit");
            var id = CreateClub(user, "Before", user.CreateCourse("Edit park"));

            // The edit posts only name and email; the redirect to Details shows both changed.
            var page = user.Post("clubs/clubs/Edit/" + id, "name", "After", "email", "new@example.org");
            Assert.Equal("/clubs/clubs/Details/" + id, user.Path);
            Assert.Contains("<h2>After</h2>", page);
            Assert.Contains("new@example.org", page);
        }

        [Fact]
        public void AnotherUserGetsOnlyOwnerAndAVisitorIsSentToLogOn()
        {
            var owner = Browser.Register("clubown");
            var id = CreateClub(owner, "Mine", owner.CreateCourse("Mine park"));

            var other = Browser.Register("clubother");
            // Another signed-in user gets Only the owner on both GET and POST of Edit, and the
            // details still show Mine, so the refused POST changed nothing.
            Assert.Contains("Only the owner", other.Get("clubs/clubs/Edit/" + id));
            Assert.Contains("Only the owner", other.Post("clubs/clubs/Edit/" + id, "name", "Stolen"));
            Assert.Contains("<h2>Mine</h2>", other.Get("clubs/clubs/Details/" + id));

            var visitor = new Browser();
            visitor.Get("clubs/clubs/Create");
            Assert.Equal("/Account/LogOn", visitor.Path);
        }

        [Fact]
        public void AnUnknownClubIsNotFound()
        {
            // A well-formed Guid that matches no club gives Not found.
            Assert.Contains("Not found", new Browser().Get("clubs/clubs/Details/8c6d2b0e-0000-0000-0000-000000000000"));
        }
    }
}
