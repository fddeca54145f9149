/*
 * Drives the matches pages through signed-in Browser sessions and checks the HTML they return.
 * CreateMatch adds a course and layout, posts the create form and returns the id from the Details
 * page it lands on. PostResults fills all 18 hole fields of the Results form and returns the
 * resulting page.
 */
using System.Collections.Generic;
using Xunit;

namespace DiscMaster.Tests
{
    public class MatchesTests
    {
        private static string CreateMatch(Browser user, string name, string date)
        {
            var courseid = user.CreateCourse(name + " park");
            var layoutid = user.CreateLayout(courseid, name + " layout");
            user.Post("matches/Matches/Create", "name", name, "matchdate", date, "courseid", courseid, "layoutid", layoutid, "description", "Bring discs");
            Assert.StartsWith("/matches/Matches/Details/", user.Path);
            return user.Id;
        }

        /// <summary>Enters the same result and comment on all 18 holes, hole 1 apart.</summary>
        private static string PostResults(Browser user, string matchid, string first, string rest)
        {
            // Only hole 1 carries a comment, which ResultsSetThePlacementsAndTheGraph later reads
            // back from the form.
            var fields = new List<string> { "hole1.result", first, "hole1.comment", "windy" };
            for (int hole = 2; hole <= 18; hole++)
                fields.AddRange(new[] { "hole" + hole + ".result", rest, "hole" + hole + ".comment", "" });
            return user.Post("matches/Matches/Results/" + matchid, fields.ToArray());
        }

        [Fact]
        public void IndexListsUpcomingAndPastMatches()
        {
            // Emptying the match tables first makes Nothing yet show, and leaves only the two
            // matches below, each first in its list.
            Database.Execute("DELETE FROM MatchResults; DELETE FROM MatchPlayers; DELETE FROM Matches;");
            Assert.Contains("Nothing yet", new Browser().Get("matches"));

            var user = Browser.Register("index");
            var upcoming = CreateMatch(user, "Next cup", "2099-06-01");
            // 2099 and 2001 lie on either side of today, which puts one match under Upcoming and
            // the other under Past.
            var past = CreateMatch(user, "Last cup", "2001-06-01");

            var page = new Browser().Get("matches");
            Assert.Matches("<h3>Upcoming</h3>\\s*<ul>\\s*<li><a href=\"/matches/Matches/Details/" + upcoming + "\">Next cup</a>", page);
            Assert.Matches("<h3>Past</h3>\\s*<ul>\\s*<li><a href=\"/matches/Matches/Details/" + past + "\">Last cup</a>", page);
        }

        [Fact]
        public void CreateRefusesAnEmptyNameOrDateAndMakesTheCreatorItsFirstPlayer()
        {
            var user = Browser.Register("creator");
            // The empty form re-renders on Create with both required messages rather than
            // redirecting.
            var page = user.Post("matches/Matches/Create", "name", "", "matchdate", "", "description", "");
            Assert.Equal("/matches/Matches/Create", user.Path);
            Assert.Contains("Name is required", page);
            Assert.Contains("Match date is required", page);

            page = user.Get("matches/Matches/Details/" + CreateMatch(user, "Spring cup", "2099-04-01"));
            Assert.Contains("<h2>Spring cup</h2>", page);
            Assert.Contains("Course: Spring cup park, layout Spring cup layout", page);
            // The creator is the only player, listed with a total of 0 and placed first, and is
            // offered result entry but no Join button.
            Assert.Contains("<li>" + user.Name + ": 0, first</li>", page);
            Assert.Contains("Enter results", page);
            Assert.DoesNotContain("value=\"Join\"", page);
        }

        [Fact]
        public void AnotherPlayerJoinsOnce()
        {
            var id = CreateMatch(Browser.Register("host"), "Open cup", "2099-05-01");
            var guest = Browser.Register("guest");

            Assert.Contains("value=\"Join\"", guest.Get("matches/Matches/Details/" + id));
            guest.Post("matches/Matches/Join/" + id);
            // Joining a second time still lands on Details. Splitting on the guest's list entry
            // gives 2 pieces, so the guest appears exactly once.
            var page = guest.Post("matches/Matches/Join/" + id);
            Assert.Equal("/matches/Matches/Details/" + id, guest.Path);
            Assert.Equal(2, page.Split(new[] { "<li>" + guest.Name + ":" }, System.StringSplitOptions.None).Length);
            Assert.Contains("Enter results", page);
        }

        [Fact]
        public void ResultsSetThePlacementsAndTheGraph()
        {
            var host = Browser.Register("slow");
            var id = CreateMatch(host, "Result cup", "2001-05-01");
            var guest = Browser.Register("fast");
            guest.Post("matches/Matches/Join/" + id);

            // The host's 18 holes of 4 total 72. The guest's 2 on hole 1 plus 17 holes of 3 total
            // 53, and the lower total ranks first.
            PostResults(host, id, "4", "4");
            var page = PostResults(guest, id, "2", "3");
            Assert.Equal("/matches/Matches/Details/" + id, guest.Path);
            Assert.Matches("<li>" + guest.Name + ": 53, first</li>\\s*<li>" + host.Name + ": 72, second</li>", page);
            // The graph shows a par table followed by one table per player, with the players in
            // either order.
            Assert.Matches("<caption>par</caption>.*<caption>(" + host.Name + "|" + guest.Name + ")</caption>.*<caption>(" + host.Name + "|" + guest.Name + ")</caption>", page);
            Assert.Contains("<caption>" + guest.Name + "</caption><tr><th>1</th><th>2</th>", page);
            Assert.Contains("</tr><tr><td>2</td><td>3</td><td>3</td>", page);

            Assert.Contains("value=\"windy\"", host.Get("matches/Matches/Results/" + id));
            // Posting again replaces the host's results: 1 plus 17 twos is 35, which overtakes the
            // guest's 53.
            page = PostResults(host, id, "1", "2");
            Assert.Matches("<li>" + host.Name + ": 35, first</li>\\s*<li>" + guest.Name + ": 53, second</li>", page);
        }

        [Fact]
        public void ResultsRefuseAnOutOfRangeResultAndAnOutsider()
        {
            var host = Browser.Register("range");
            var id = CreateMatch(host, "Range cup", "2001-05-01");

            // 150 is above the 0 to 99 range, so the form re-renders on Results.
            var page = PostResults(host, id, "150", "3");
            Assert.Equal("/matches/Matches/Results/" + id, host.Path);
            Assert.Contains("The field Result must be between 0 and 99.", page);
            // The host's total is still 0, so none of the 18 holes was stored, not even the valid
            // 3s.
            Assert.Contains("<li>" + host.Name + ": 0, first</li>", host.Get("matches/Matches/Details/" + id));

            var outsider = Browser.Register("outsider");
            // An outsider is refused on both the form and the post, yet still gets a success
            // status, since Browser asserts one.
            Assert.Contains("Not in the match", outsider.Get("matches/Matches/Results/" + id));
            Assert.Contains("Not in the match", PostResults(outsider, id, "3", "3"));
        }

        [Fact]
        public void OnlyTheCreatorDeletesAMatch()
        {
            var host = Browser.Register("delhost");
            var id = CreateMatch(host, "Short cup", "2099-05-01");
            // With results stored, the final check can show that deleting the match also removes
            // its result rows.
            PostResults(host, id, "3", "3");

            var other = Browser.Register("delother");
            Assert.Contains("Only the owner", other.Get("matches/Matches/Delete/" + id));
            Assert.Contains("Only the owner", other.Post("matches/Matches/Delete/" + id, "confirmButton", "Delete"));

            Assert.Contains("The match is deleted.", host.Post("matches/Matches/Delete/" + id, "confirmButton", "Delete"));
            Assert.Contains("Not found", host.Get("matches/Matches/Details/" + id));
            Assert.Equal(0L, Database.Scalar("SELECT count(*) FROM MatchResults WHERE matchid = @p0", id));
        }

        [Fact]
        public void AnUnknownMatchIsNotFound()
        {
            // A well-formed id with no match behind it gives a Not found page rather than an error
            // status.
            Assert.Contains("Not found", new Browser().Get("matches/Matches/Details/8c6d2b0e-0000-0000-0000-000000000000"));
        }
    }
}
