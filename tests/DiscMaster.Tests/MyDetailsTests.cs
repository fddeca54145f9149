/*
 * Checks the signed-in user's own details page: name and gender, gender editing, and the friends
 * and matches listed there, with anonymous visitors sent to log on.
 */
using System;
using Xunit;

namespace DiscMaster.Tests
{
    public class MyDetailsTests
    {
        [Fact]
        public void ANewUserSeesTheirNameAndNoGender()
        {
            var user = Browser.Register("mine");

            var page = user.Get("mydetails");
            Assert.Contains("<h2>" + user.Name + "</h2>", page);
            Assert.Contains("Gender: not specified", page);

            var visitor = new Browser();
            visitor.Get("mydetails");
            // A visitor with no session is redirected to the log-on page.
            Assert.Equal("/Account/LogOn", visitor.Path);
        }

        [Fact]
        public void TheChosenGenderShowsOnTheIndex()
        {
            var user = Browser.Register("gender");

            Assert.Contains("<option value=\"1\">female</option>", user.Get("mydetails/MyDetails/Edit"));
            // Saving the edit redirects back to the index. Value 1 shows as female and 0 as male.
            var page = user.Post("mydetails/MyDetails/Edit", "gender", "1");
            Assert.Equal("/mydetails", user.Path);
            Assert.Contains("Gender: female", page);
            Assert.Contains("Gender: male", user.Post("mydetails/MyDetails/Edit", "gender", "0"));
        }

        [Fact]
        public void FriendsAndMatchesShowOnTheIndex()
        {
            var user = Browser.Register("friendly");
            var friend = Browser.Register("friend");
            var courseid = user.CreateCourse("Friendly park");
            user.Post("matches/Matches/Create", "name", "Friendly cup", "matchdate", "2099-01-01", "courseid", courseid, "layoutid", user.CreateLayout(courseid, "Friendly layout"));
            // The create post ends on the match's Details page, whose last path segment is the
            // match id.
            var matchid = user.Id;

            // The friendship is inserted straight into the database, pairing both users' pId by
            // username and marking it approved, which the index shows as (approved).
            Database.Execute("INSERT INTO Friends (playerid, friendid, frienddate, approved) SELECT a.pId, b.pId, @p2, 1 FROM Users a, Users b WHERE a.Username = @p0 AND b.Username = @p1",
                user.Name, friend.Name, DateTime.Now);
            var page = user.Get("mydetails");
            Assert.Contains("<li>" + friend.Name + " (approved)</li>", page);
            Assert.Contains("<a href=\"/matches/Matches/Details/" + matchid + "\">Friendly cup</a>", page);
        }
    }
}
