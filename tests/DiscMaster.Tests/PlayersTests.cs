/*
 * Checks the public players list and details page from a browser with no session.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace DiscMaster.Tests
{
    public class PlayersTests
    {
        [Fact]
        public void ARegisteredUserIsListedAndTheirDetailsOpen()
        {
            var user = Browser.Register("player");

            var browser = new Browser();
            // The anonymous list must link the new user's name to a Details path, which the
            // capture then opens.
            var link = Regex.Match(browser.Get("players"), "href=\"/(players/Players/Details/[^\"]+)\">" + user.Name + "</a>");
            Assert.True(link.Success);
            var page = browser.Get(link.Groups[1].Value);
            Assert.Contains("<h2>" + user.Name + "</h2>", page);
            Assert.Contains("Gender: not specified", page);
        }

        [Fact]
        public void AnUnknownPlayerIsNotFound()
        {
            // A well-formed id with no player behind it gives Not found.
            Assert.Contains("Not found", new Browser().Get("players/Players/Details/8c6d2b0e-0000-0000-0000-000000000000"));
        }
    }
}
